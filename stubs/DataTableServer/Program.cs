// Runs the data table stand-in (DataTableServer.cs) for the example app, which reads its address
// from example/wwwroot/appsettings.json:
//   dotnet run --project stubs/DataTableServer --urls http://127.0.0.1:5081
using Gallelin.Stubs;

var builder = WebApplication.CreateSlimBuilder(args);
builder.Services.AddCors();
var app = builder.Build();
app.UseCors(p => p.AllowAnyOrigin().AllowAnyHeader().AllowAnyMethod());
app.MapDataTableServer("/rows");
app.Run();
