// Stand-in for the public web API that 004_part calls: GET /todos/{id} answers the todo of todos.json with that id, or 404.
using System.Text.Json;

var todos = JsonSerializer.Deserialize<JsonElement[]>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "todos.json")))!;
var app = WebApplication.CreateBuilder(args).Build();
app.MapGet("/todos/{id:int}", (int id) =>
{
    var todo = todos.FirstOrDefault(t => t.GetProperty("id").GetInt32() == id);
    return todo.ValueKind == JsonValueKind.Undefined ? Results.NotFound() : Results.Json(todo);
});
app.Run();
