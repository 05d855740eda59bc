/*
 * Creates each directory named on the command line through the path helper and prints whether it
 * exists, then reads the Settings markers back by reflection.
 */
#:project ../DalvoRo.NetCore.AutoPath
#:project ../DalvoRo.NetCore.AutoImplement
#:property Nullable=disable
using System.Reflection;
using DalvoRo.NetCore.AutoImplement;
using DalvoRo.NetCore.AutoPath;

foreach (var dir in args)
{
    MIRONOAutoPath.CheckPathExistAndCreate(dir);
    Console.WriteLine($"{dir}: exists={Directory.Exists(dir)}");
}
var settings = typeof(Settings);
Console.WriteLine($"Settings [CreateImpl]: {settings.IsDefined(typeof(CreateImpl))}");
// GetField without binding flags finds only public fields, so LogDir must stay public for this
// lookup to succeed.
Console.WriteLine($"Settings.LogDir [AutoPath]: {settings.GetField("LogDir").GetCustomAttribute<AutoPathAttribute>().PropertyName}");

[CreateImpl]
class Settings
{
    [AutoPath("LogPath")] public string LogDir = "logs";
}
