/*
 * Shows its ContentsTemplate only while Expression is true. At framework initialization the
 * control's only children become a PlaceHolder with ID "foo" and a literal line break. On page
 * load, if a template has been assigned and Expression is true, the template is instantiated into
 * that placeholder and the whole control is data-bound. Expression and ContentsTemplate therefore
 * have to be set before Page_Load runs to have any effect.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace DreamweaverCtrls
{
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class If : System.Web.UI.UserControl
    {
        private static bool __initialized = false;
        /// <summary>
        /// Static, so the value set through AutoHandlers is shared by every If instance.
        /// </summary>
        private static int __autoHandlers;
        private System.Web.UI.ITemplate _contentsTemplate;
        protected System.Web.UI.WebControls.PlaceHolder foo;
        /// <summary>
        /// Defaults to true, so an assigned template renders unless a caller sets this to false.
        /// </summary>
        public bool Expression = true;
        public If()
        {
            if (!__initialized)
            {
                __initialized = true;
            }
        }
        private System.Web.UI.Control __BuildControlfoo()
        {
            this.foo = new System.Web.UI.WebControls.PlaceHolder();
            this.foo.ID = "foo";
            return this.foo;
        }

        private void __BuildControlTree(System.Web.UI.Control __ctrl)
        {
            this.__BuildControlfoo();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)__ctrl;
            __parser.AddParsedSubObject(this.foo);
            // foo is added before the line break, so the template output comes first.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize()
        {
            this.__BuildControlTree(this);
        }

        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }

        protected override int AutoHandlers
        {
            get
            {
                return If.__autoHandlers;
            }
            set
            {
                If.__autoHandlers = value;
            }
        }

        public System.Web.UI.ITemplate ContentsTemplate
        {
            get
            {
                return _contentsTemplate;
            }
            set
            {
                _contentsTemplate = value;
            }
        }

        public override string TemplateSourceDirectory
        {
            get
            {
                // Fixed value: relative paths inside this control resolve against /bin, not the
                // page's folder.
                return "/bin";
            }
        }

        protected void Page_Load(object src, System.EventArgs E)
        {
            // With no template, or with Expression false, foo stays empty and renders nothing.
            if(_contentsTemplate != null && Expression == true)
            {
                _contentsTemplate.InstantiateIn(foo);
                // Runs after instantiation so that binding expressions in the newly created
                // template controls are evaluated.
                this.DataBind();
            }
        }
    }
}
