// Stand-in for the service broker: its administration interface answers the --status setting.
WebApplication app = WebApplication.Create(args);
app.MapGet("/admin/admin_status", () => new { status = app.Configuration["status"] });
app.Run();
