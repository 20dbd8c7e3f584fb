/*
 * Loads a Config and starts either the hardware-configuration target or the main application,
 * reporting any launch failure on the console and in a message box.
 */
using System;
using System.Diagnostics;
using HardwareConfig;
using System.Windows.Forms;

namespace StartApp {
  class Program {
    static void Main() {
      Config myConfig = Config.Load();

//  Test, ob ein Update bzgl. des Wizards stattgefunden hat
      if (!myConfig.Started || myConfig.ShowThisDialogBevorAppStart || myConfig.CNCVersion != "V3.06 Build 111118") {
// Hauptkonfiguration starten
        try {
          // Reached when Started is false, the pre-start dialog flag is set, or CNCVersion differs
          // from the literal above.
          Process.Start (myConfig.HCFile);
        } catch (Exception e) {
          Console.WriteLine ("Exception: " + e.Message + e.InnerException);
          MessageBox.Show ("Exception: " + e.Message + e.InnerException, "Error!");
        }
      } else {
// Mainprogramm starten
        try {
          Process.Start (myConfig.AppFile);
        } catch (Exception e) {
          Console.WriteLine ("Exception: " + e.Message + e.InnerException);
          MessageBox.Show ("Exception: " + e.Message + e.InnerException, "Error!");
        }
      }
    }
  }
}
