/*
 * Renders the Index view, the page the default route opens.
 */
using Microsoft.AspNetCore.Mvc;

public class HomeController : Controller
{
    public IActionResult Index() => View();
}
