// Example host: does the platform's service host's part, loading SalesforceModule and serving SalesforceCRMController to callers with a bearer token.
using CYVITIX.Salesforce.Contract;
using CYVITIX.Service.Base.Services.Context;
using ServiceRegister;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddModule<SalesforceModule>();
builder.Services.AddScoped<IRequestData, RequestData>();
builder.Services.AddControllers().AddApplicationPart(typeof(SalesforceModule).Assembly);
builder.Services.AddApiVersioning().AddMvc();
builder.Services.AddAuthentication().AddJwtBearer();

var app = builder.Build();
app.MapControllers();
app.Run();
