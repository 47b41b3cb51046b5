// Example host: does the platform's service host's part, loading SalesforceModule and serving SalesforceCRMController.
using CYVITIX.Salesforce.Contract;
using CYVITIX.Service.Base.Services.Context;
using ServiceRegister;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddModule<SalesforceModule>();
builder.Services.AddScoped<IRequestData, RequestData>();
builder.Services.AddControllers().AddApplicationPart(typeof(SalesforceModule).Assembly);
builder.Services.AddApiVersioning().AddMvc();

var app = builder.Build();
app.MapControllers();
app.Run();
