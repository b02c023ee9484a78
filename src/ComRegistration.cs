/*
 * Writes and removes the registry keys under HKEY_CLASSES_ROOT\CLSID\{guid} that mark a .NET
 * UserControl type as an ActiveX control; the [ComRegisterFunction] and [ComUnregisterFunction]
 * methods of IconeBase and Pesquisa call it with the type being registered.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace DalvoLor
{
    // Chaves que permitem ao host ActiveX usar o UserControl .NET (regasm chama via ComRegisterFunction)
    public static class ComRegistration
    {
        // OLEMISC: RECOMPOSEONRESIZE | CANTLINKINSIDE | INSIDEOUT | ACTIVATEWHENVISIBLE | SETCLIENTSITEFIRST
        const int MISC_STATUS = 0x1 | 0x10 | 0x80 | 0x100 | 0x20000;

        static string getChave(Type t)
        {
            // Format "B" puts braces around the GUID, the form used for CLSID key names.
            return @"CLSID\" + t.GUID.ToString("B");
        }

        public static void RegisterControl(Type t)
        {
            // o mesmo Guid e versao que Marshal.GetTypeLibGuidForAssembly / GetTypeLibVersionForAssembly devolvem
            GuidAttribute typeLib = (GuidAttribute)Attribute.GetCustomAttribute(t.Assembly, typeof(GuidAttribute));
            Version versao = t.Assembly.GetName().Version;

            using (RegistryKey chave = Registry.ClassesRoot.CreateSubKey(getChave(t)))
            {
                chave.CreateSubKey("Control").Close();
                using (RegistryKey misc = chave.CreateSubKey("MiscStatus"))
                    misc.SetValue("", MISC_STATUS.ToString());
                using (RegistryKey lib = chave.CreateSubKey("TypeLib"))
                    lib.SetValue("", new Guid(typeLib.Value).ToString("B"));
                using (RegistryKey ver = chave.CreateSubKey("Version"))
                    ver.SetValue("", versao.Major + "." + versao.Minor);
            }
        }

        public static void UnregisterControl(Type t)
        {
            using (RegistryKey chave = Registry.ClassesRoot.OpenSubKey(getChave(t), true))
            {
                if (chave == null)
                    return;

                // Only the four subkeys that RegisterControl creates are removed; passing false
                // skips a missing one instead of throwing.
                foreach (string nome in new string[] { "Control", "MiscStatus", "TypeLib", "Version" })
                    chave.DeleteSubKey(nome, false);
            }
        }
    }
}
