/*
 * Empty DataSet subclass; its constructor only calls the base DataSet constructor.
 */
using System.Data;

namespace DreamweaverCtrls
{
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class Update : DataSet
    {
        public Update() : base()
        {
        }
    }
}
