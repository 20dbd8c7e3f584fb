using System.IO;
using System.Xml.Serialization;

namespace HardwareConfig {
  public class Config {
    public bool Started, ShowThisDialogBevorAppStart;
    public string CNCVersion, HCFile = "HardwareConfig.exe", AppFile;

    public static Config Load() {
      if (!File.Exists ("Config.xml")) return new Config ();
      using (var file = File.OpenRead ("Config.xml")) {
        return (Config) new XmlSerializer (typeof (Config)).Deserialize (file);
      }
    }
  }
}
