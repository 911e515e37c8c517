/*
 * Keeps one session across rounds of the settings dialog. After each OK it prints every public
 * AppSettings property read from session.Cfg, then LastUpdate, and it ends on any other result.
 */
using System;
using System.Windows.Forms;
using Obsalin;

namespace Example
{
    // Does the host program's part: opens the settings dialog for one session of this module.
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var session = new AppSession("ExpatriatesComEthiopia", "expatriates.com Ethiopia", new AppSettings());
            while (true)
            {
                using (var form = new FrmExpatriatesComEthiopiaSetting(session))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                        return;
                }
                foreach (var property in typeof(AppSettings).GetProperties())
                    Console.WriteLine($"{property.Name}: {property.GetValue(session.Cfg)}");
                // The "o" round-trip format also shows the DateTimeKind, with a trailing Z for
                // UTC.
                Console.WriteLine($"LastUpdate: {session.LastUpdate:o}");
            }
        }
    }
}
