/*
 * Tests push an If control through a real page request in-process. Control builds an If with an
 * optional template whose Literal gets its text only during data binding. Render puts it before a
 * trailing "end" marker on a new Page, runs the request against a worker request that writes to a
 * string, and returns that output. The last test checks that Insert, Update and Delete hold rows
 * like plain DataSets.
 */
using System.Data;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using System.Web.UI.WebControls;
using DreamweaverCtrls;
using Xunit;

public class Tests
{
    static If Control(bool expression, bool withTemplate)
    {
        var control = new If { Expression = expression };
        if (withTemplate)
            control.ContentsTemplate = new CompiledTemplateBuilder(c =>
            {
                var literal = new Literal();
                // "bound" appears only if the template contents are data-bound, so the first test
                // also proves binding ran.
                literal.DataBinding += (s, e) => literal.Text = "bound";
                c.Controls.Add(new LiteralControl("shown "));
                c.Controls.Add(literal);
            });
        return control;
    }

    static string Render(If control)
    {
        var page = new Page();
        page.Controls.Add(control);
        // The "end" marker shows that rendering completed even when the If emits nothing.
        page.Controls.Add(new LiteralControl("end"));
        var writer = new StringWriter();
        var context = new HttpContext(new SimpleWorkerRequest("/", Path.GetTempPath(), "x.aspx", "", writer));
        page.ProcessRequest(context);
        // Flushing moves buffered response output into writer before it is read.
        context.Response.Flush();
        return writer.ToString();
    }

    [Fact]
    public void TrueExpressionRendersBoundContents()
    {
        Assert.Contains("shown bound", Render(Control(true, true)));
    }

    [Fact]
    public void FalseExpressionOrNoTemplateRendersNothingOfIt()
    {
        var hidden = Render(Control(false, true));
        Assert.DoesNotContain("shown", hidden);
        Assert.EndsWith("end", hidden.TrimEnd());
        Assert.EndsWith("end", Render(Control(true, false)).TrimEnd());
    }

    [Fact]
    public void DataSetsHoldRows()
    {
        foreach (var set in new DataSet[] { new Insert(), new Update(), new Delete() })
        {
            set.Tables.Add("t").Columns.Add("c");
            set.Tables["t"].Rows.Add("v");
            Assert.Equal("v", set.Tables["t"].Rows[0]["c"]);
        }
    }
}
