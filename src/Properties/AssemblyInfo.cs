using System.Reflection;

[assembly: AssemblyTitle("ModbusTcpServer")]
[assembly: AssemblyVersion("1.0.0.0")]
