using Microsoft.Win32; 
using System; 
using System.Drawing; 

namespace SelriLio
{

    /// <summary>
    /// Looks up a file type's icon through the registry, falling back to icons stored in
    /// Shell32.dll.
    /// </summary>
    public class ExtractIconClass

    {
        public static Icon GetIconImage(String extension)
        {
            if (extension == ".exe")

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
                   // holds DefaultIcon.
                   String sTypeName = rKey.GetValue("").ToString() ;
                   rKey = Registry.ClassesRoot.OpenSubKey(sTypeName);
                   if (rKey != null) 
                      {
                      rKey = rKey.OpenSubKey("DefaultIcon");
                      if (rKey != null) 
                          {
                          String sIconLocation = rKey.GetValue("").ToString();
                          // DefaultIcon reads "path,index"; with no comma the index defaults to 0.
                          String[] sIconArr  = sIconLocation.Split(',');
                          IntPtr pIcon       = DllHelper.ExtractIcon(DllHelper.GetModuleHandle(String.Empty),sIconArr[0], Convert.ToInt32(sIconArr.Length > 1 ? sIconArr[1] : "0"));
                          return Icon.FromHandle(pIcon);
                          }
                      }
                   }            
                // Reached when the extension, its type or its DefaultIcon key is not registered.
                return GetSysIcon(0);
            }
        } 

        public static Icon GetSysIcon(Int32 icNo)
        {
            IntPtr pIcon = DllHelper.ExtractIcon(DllHelper.GetModuleHandle(String.Empty), "Shell32.dll", icNo);
            return Icon.FromHandle(pIcon);
        }
    }
	
}
