// Stand-in for Microsoft.VisualBasic.Interaction (Mono ships no Microsoft.VisualBasic.dll):
// MsgBox with the prompt only, and CreateObject for managed classes, since Mono cannot activate COM objects.
namespace Microsoft.VisualBasic
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// CreateObject here ignores ServerName and loads a managed type, and MsgBox returns nothing,
    /// where VB's returns a MsgBoxResult.
    /// </summary>
    public static class Interaction
    {
        public static void MsgBox(object Prompt)
        {
            Assembly program = Assembly.GetEntryAssembly();
            MessageBox.Show(Convert.ToString(Prompt), program == null ? "" : program.GetName().Name);
        }

        // A ProgID "Library.Class" names the type Library.Class in the assembly Library beside the program.
        public static object CreateObject(string ProgId, string ServerName)
        {
            string library = ProgId.Substring(0, ProgId.IndexOf('.'));
            return Activator.CreateInstance(Assembly.Load(library).GetType(ProgId, true));
        }
    }
}
