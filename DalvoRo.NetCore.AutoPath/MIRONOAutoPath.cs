/*
 * Creates a directory at a given path when nothing exists there, unless checking is turned off.
 */
using System.IO;

namespace DalvoRo.NetCore.AutoPath
{
    public static class MIRONOAutoPath
    {
        /// <summary>
        /// 检查路径是否存在，不存在则创建
        /// </summary>
        /// <param name="path">路径字符串</param>
        /// <param name="enableCheck">是否启用检查功能. 传False则不做任何操作。 </param>
        public static void CheckPathExistAndCreate(string path, bool enableCheck = true)
        {
            // Path.Exists is also true for an existing file, so no directory is created then.
            if (enableCheck is true && Path.Exists(path) is false)
                Directory.CreateDirectory(path);
        }
    }
}
