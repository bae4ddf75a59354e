// Stand-in for the Kendo UI HTML helpers (Kendo.Mvc.UI), which no registry here serves.
using System.Text.Json;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Kendo.Mvc.UI;

public static class HtmlHelperExtensions
{
    public static WidgetFactory Kendo(this IHtmlHelper html) => (WidgetFactory)(html.ViewContext.HttpContext.Items["kendo"] ??= new WidgetFactory());
}

public class WidgetFactory : List<Widget>
{
    public Widget Wizard() => Make("Wizard");
    public Widget RadialGauge() => Make("RadialGauge");
    Widget Make(string type) { Add(new(type)); return this[^1]; }

    public IHtmlContent DeferredScripts(bool appendScriptTag)
    {
        // In this stub every widget created during the request gets its initializer here, deferred
        // or not, and WriteTo renders only the empty element, whereas Kendo UI writes a widget's
        // script inline unless it calls Deferred().
        var calls = string.Concat(this.Select(w => $"jQuery(\"#{w.name}\").kendo{w.type}({JsonSerializer.Serialize(w)});"));
        return new HtmlString(appendScriptTag ? $"<script>{calls}</script>" : calls);
    }
}

public class Widget(string type) : Dictionary<string, object>, IHtmlContent
{
    internal string type = type, name, tag = "div";
    object attributes;
    public Widget Name(string name) { this.name = name; return this; }
    public Widget Tag(string tag) { this.tag = tag; return this; }
    public Widget HtmlAttributes(object attributes) { this.attributes = attributes; return this; }
    public Widget Steps(Action<WizardStepFactory> configure) { configure((WizardStepFactory)(this["steps"] = new WizardStepFactory())); return this; }

    public void WriteTo(TextWriter writer, System.Text.Encodings.Web.HtmlEncoder encoder)
    {
        var element = new TagBuilder(tag);
        element.MergeAttributes(new RouteValueDictionary(attributes) { ["id"] = name });
        element.WriteTo(writer, encoder);
    }
}

public class WizardStepFactory : List<WizardStep>
{
    public WizardStep Add() { Add(new()); return this[^1]; }
}

public class WizardStep : Dictionary<string, object>
{
    public WizardStep Title(string title) { this["title"] = title; return this; }
    public WizardStep ContentId(string id) { this["contentId"] = id; return this; }
    public WizardStep Buttons(Action<WizardButtonFactory> configure) { configure((WizardButtonFactory)(this["buttons"] = new WizardButtonFactory())); return this; }
}

public class WizardButtonFactory : List<string>
{
    public void Next() => Add("next");
    public void Done() => Add("done");
}
