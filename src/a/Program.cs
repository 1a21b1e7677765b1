using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;

namespace a
{
  static class Program
  {
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Constant.DatabaseName = Properties.Settings.Default.DatabaseName;
      Application.Run(new Form1());
    }
  }
}


namespace a.Properties
{
  [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [DebuggerNonUserCode]
  internal class Resources
  {
    static System.Resources.ResourceManager resourceMan;
    static System.Globalization.CultureInfo resourceCulture;

    internal Resources() { }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager
    { get { if ((resourceMan == null)) { resourceMan = new System.Resources.ResourceManager(Decode(""), typeof(Resources).Assembly); } return resourceMan; } }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Globalization.CultureInfo Culture
    { get { return resourceCulture; } set { resourceCulture = value; } }

    static string Decode(string text)
    {
      var _ = text.Length;
      var s = new char[_];
      for (var i = 0; i < s.Length; ++i)
      { var c = text[i]; var d = (byte)(c ^ (_ - i)); var r = (byte)((c >> 8) ^ i); s[i] = (char)((r << 8) | d); }
      return String.Intern(new String(s));
    }
  }

}



namespace a.Properties
{
  [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
  internal sealed class Settings : ApplicationSettingsBase
  {
    public static Settings Default { get { return defaultInstance; } }

    public Settings()
    { }

    [ApplicationScopedSetting, DefaultSettingValue("PigeonPedigree.db")]
    public string DatabaseName { get { return (string)this["DatabaseName"]; } }

    static Settings defaultInstance = ((Settings)(Synchronized(new Settings())));
  }
}
