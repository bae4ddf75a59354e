// Hosts MVC controllers with views, serving static files from node_modules as web root.
var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, WebRootPath = "node_modules" });
builder.Services.AddControllersWithViews();
var app = builder.Build();
app.UseStaticFiles();
app.MapDefaultControllerRoute();
app.Run();
