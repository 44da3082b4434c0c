using Microsoft.Win32; 
using System; 
using System.Drawing; 
using System.Runtime.InteropServices;

namespace SelriLio
{

    /// <summary>
    /// Looks up a file type's icon through the registry, falling back to icons stored in
    /// Shell32.dll.
    /// </summary>
    public class ExtractIconClass

    {
        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        public static Icon GetIconImage(String extension)
        {
            // Extensions are compared ignoring case, as Windows file names are.
            if (extension.ToLower() == ".exe")

            {
                // Executables have no single registered icon, so the shell's program icon is used.
                return GetSysIcon(2);
            }
            else
            {

                RegistryKey rKey = Registry.ClassesRoot.OpenSubKey(extension);
                if (rKey != null) 
                   {
                   // The extension key's default value names the file type's class key, which
                   // holds DefaultIcon; a key with only open-with entries has none.
                   String sTypeName = Convert.ToString(rKey.GetValue(""));
                   rKey.Close();
                   rKey = sTypeName.Length > 0 ? Registry.ClassesRoot.OpenSubKey(sTypeName) : null;
                   if (rKey != null) 
                      {
                      RegistryKey rTypeKey = rKey;
                      rKey = rTypeKey.OpenSubKey("DefaultIcon");
                      rTypeKey.Close();
                      if (rKey != null) 
                          {
                          String sIconLocation = Convert.ToString(rKey.GetValue(""));
                          rKey.Close();
                          // DefaultIcon reads "path,index", the path maybe quoted; with no comma the
                          // index defaults to 0.
                          String[] sIconArr  = sIconLocation.Split(',');
                          IntPtr pIcon       = DllHelper.ExtractIcon(DllHelper.GetModuleHandle(String.Empty),sIconArr[0].Trim('"'), Convert.ToInt32(sIconArr.Length > 1 ? sIconArr[1] : "0"));
                          // ExtractIcon gives 0 when it finds no such file or icon, e.g. for "%1" (each
                          // file its own icon), and 1 when the file holds no icons.
                          if (pIcon != IntPtr.Zero && pIcon != (IntPtr)1)
                              {
                              // FromHandle does not own the handle: the icon is copied, the handle destroyed.
                              Icon icon = (Icon)Icon.FromHandle(pIcon).Clone();
                              DestroyIcon(pIcon);
                              return icon;
                              }
                          }
                      }
                   }            
                // Reached when the extension, its type, its DefaultIcon key or an icon there is not
                // registered.
                return GetSysIcon(0);
            }
        } 

        public static Icon GetSysIcon(Int32 icNo)
        {
            IntPtr pIcon = DllHelper.ExtractIcon(DllHelper.GetModuleHandle(String.Empty), "Shell32.dll", icNo);
            Icon icon = (Icon)Icon.FromHandle(pIcon).Clone();
            DestroyIcon(pIcon);
            return icon;
        }
    }
	
}
