// Stand-in for the web system's SOAP service DesktopMsgService, which can't be had here.
// It serves the methods that the tray program calls at /WebService/DesktopMsgService/Service.asmx
// and answers from a data file (data.xml beside it, or --data <file>), read on each call:
//   <user name="..." pwd="..." dept="..."/>            GetDeptCode
//   <report state="dsy" dept="..."/>                   GetDsyReportCount, counted for its dept
//   <report state="dsyfs|dsh|dshfs|dpz|wtg" user="..."/> the other counts, counted for its user
using System.ServiceModel;
using System.Xml.Linq;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton(new Service(builder.Configuration["data"] ?? Path.Combine(builder.Environment.ContentRootPath, "data.xml")));
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<Service>("/WebService/DesktopMsgService/Service.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

[ServiceContract(Namespace = "http://tempuri.org/")]
public class Service(string dataFile)
{
    private int Count(string state, string attribute, string value) =>
        XElement.Load(dataFile).Elements("report").Count(r => (string)r.Attribute("state") == state && (string)r.Attribute(attribute) == value);

    [OperationContract(Action = "http://tempuri.org/GetDsyReportCount")]
    public int GetDsyReportCount(string deptCode) => Count("dsy", "dept", deptCode);

    [OperationContract(Action = "http://tempuri.org/GetDsyFsReportCount")]
    public int GetDsyFsReportCount(string userName) => Count("dsyfs", "user", userName);

    [OperationContract(Action = "http://tempuri.org/GetDshReportCount")]
    public int GetDshReportCount(string userName) => Count("dsh", "user", userName);

    [OperationContract(Action = "http://tempuri.org/GetDshFsReportCount")]
    public int GetDshFsReportCount(string userName) => Count("dshfs", "user", userName);

    [OperationContract(Action = "http://tempuri.org/GetDpzReportCount")]
    public int GetDpzReportCount(string userName) => Count("dpz", "user", userName);

    [OperationContract(Action = "http://tempuri.org/GetWtgReportCount")]
    public int GetWtgReportCount(string userName) => Count("wtg", "user", userName);

    [OperationContract(Action = "http://tempuri.org/GetDeptCode")]
    public string GetDeptCode(string userName, string pwd) =>
        (string)XElement.Load(dataFile).Elements("user")
            .FirstOrDefault(u => (string)u.Attribute("name") == userName && (string)u.Attribute("pwd") == pwd)?.Attribute("dept") ?? "";
}
