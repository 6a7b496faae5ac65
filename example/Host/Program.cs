using System;
using System.Collections.Generic;

namespace Host
{
    /// <summary>
    /// Does the host program's part: loads the plug-in through ICA.ICAInterface and runs its jobs.
    /// Usage: Host.exe &lt;document&gt; &lt;output&gt; &lt;text to sign&gt;
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: Host.exe <document> <output> <text to sign>");
                return 2;
            }
            ICA.ICAInterface ca = new FJCA.CA();
            Console.WriteLine("Id: " + ca.Id);
            Console.WriteLine("Name: " + ca.Name);
            Console.WriteLine("Version: " + ca.Version);
            Console.WriteLine("Extension: " + ca.Extension);
            Console.WriteLine("Icon: " + ca.Icon.Size);

            // The host shows no window: off Windows, Mono's AxHost cannot create the control's window.
            ca.Init();
            foreach (System.Windows.Forms.Control control in ca.Panel.Controls)
            {
                Console.WriteLine("Panel holds: " + control.GetType().FullName + " \"" + control.Name + "\"");
            }
            Console.WriteLine("LoadDoc(" + args[0] + "): " + ca.LoadDoc(args[0]));
            int count = ca.GetSealCount();
            Console.WriteLine("Seals: " + count);
            if (count > 0)
            {
                Console.WriteLine("Seal 0:");
                Print(ca.GetSignInfo(0));
            }
            Console.WriteLine("Seal list: " + ca.GetSignList());
            Console.WriteLine("Save(" + args[1] + "): " + ca.Save(args[1]));

            if (ca.SupportLO)
            {
                ca.LO_Init();
                Console.WriteLine("Signature: " + ca.LO_Sign(args[2]));
                Console.WriteLine("Certificate: " + ca.LO_GetCertData());
                Print(ca.LO_GetSignInfo());
            }
            return 0;
        }

        static void Print(Dictionary<string, string> info)
        {
            foreach (KeyValuePair<string, string> pair in info)
            {
                Console.WriteLine("  " + pair.Key + "=" + pair.Value);
            }
        }
    }
}
