/*
 * Renders the home page as a two-step Kendo wizard form, with a script that sets a radial gauge
 * from an input value. Each step's content comes from a partial view written inside a template
 * script block. The step ContentId values must match those block ids. The Kendo initialization
 * scripts are written last.
 */
using System.Threading.Tasks;
using AspNetCoreGeneratedDocument;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Razor.Internal;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Razor.Hosting;

[assembly: RazorCompiledItem(typeof(Views_Home_Index), "mvc.1.0.view", "/Views/Home/Index.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    [RazorCompiledItemMetadata("Identifier", "/Views/Home/Index.cshtml")]
    internal sealed class Views_Home_Index : RazorPage<object>
    {
        [RazorInject]
        public IHtmlHelper<object> Html { get; private set; } = null!;

        public override async Task ExecuteAsync()
        {
            ViewData["Title"] = "Home Page";

            WriteLiteral("\r\n\r\n<div class=\"row\">\r\n    <div>\r\n        ");
            Write(Html.Kendo().Wizard()
                  .Name("wizard")
                  .Tag("form")
                  .HtmlAttributes(new { @novalidate = "novalidate" })
                  .Steps(s => {
                      // Only the first step gets a Next button and only the last gets Done, so the
                      // wizard moves forward only.
                      s.Add().Title("Expected Claims").ContentId("expectedClaims").Buttons(b => b.Next());
                      s.Add().Title("Family Information").ContentId("familyInformation").Buttons(b => b.Done());
                  })
            );
            // The gauge and input are looked up by id each time onChange runs, not when the page
            // loads.
            WriteLiteral("\r\n    </div>\r\n</div>\r\n\r\n<script>\r\n    function onChange(e){\r\n        $(\"#gauge\").data(\"kendoRadialGauge\").value($(\"#gauge-value\").val());\r\n    }\r\n</script>\r\n\r\n<script id=\"familyInformation\" type=\"text/kendo-template\">\r\n    ");
            // Inside a text/kendo-template block, the browser neither runs nor shows this partial
            // until the wizard uses it.
            Write(await Html.PartialAsync("_FamilyInformation"));
            WriteLiteral("\r\n</script>\r\n<script id=\"expectedClaims\" type=\"text/kendo-template\">\r\n    ");
            Write(await Html.PartialAsync("_ExpectedClaims"));
            WriteLiteral("\r\n</script>\r\n\r\n");
            // This comes after every Kendo helper on the page, so all of their initialization
            // scripts are already collected.
            Write(Html.Kendo().DeferredScripts(true));
            WriteLiteral(";\r\n");
        }
    }
}
