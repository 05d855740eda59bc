/*
 * Uses xUnit to check the directory helper and the two marker attributes. The first test checks
 * when the helper creates a nested temp path, then removes it; the second test reads the markers
 * back by reflection.
 */
using System.IO;
using System.Reflection;
using DalvoRo.NetCore.AutoImplement;
using DalvoRo.NetCore.AutoPath;
using Xunit;

[CreateImpl]
public class Tests
{
    [AutoPath("Name")] public string Named;
    [AutoPath] public string Unnamed;

    [Fact]
    public void CreatesMissingDirectoryOnlyWhenChecked()
    {
        // A random name under the temp folder keeps the test off any folder that already exists.
        var root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        var path = Path.Combine(root, "a", "b");
        // Passing false is expected to leave the path uncreated, so not even the root appears.
        MIRONOAutoPath.CheckPathExistAndCreate(path, false);
        Assert.False(Path.Exists(root));
        MIRONOAutoPath.CheckPathExistAndCreate(path);
        var file = Path.Combine(path, "f");
        File.WriteAllText(file, "");
        MIRONOAutoPath.CheckPathExistAndCreate(path);
        // A path naming an existing file must leave that file in place.
        MIRONOAutoPath.CheckPathExistAndCreate(file);
        Assert.True(File.Exists(file));
        Directory.Delete(root, true);
    }

    [Fact]
    public void MarkersCarryTheirData()
    {
        Assert.True(typeof(Tests).IsDefined(typeof(CreateImpl)));
        Assert.Equal("Name", typeof(Tests).GetField(nameof(Named)).GetCustomAttribute<AutoPathAttribute>().PropertyName);
        // A marker given no argument is expected to leave PropertyName null.
        Assert.Null(typeof(Tests).GetField(nameof(Unnamed)).GetCustomAttribute<AutoPathAttribute>().PropertyName);
    }
}
