// Stand-in for the hosting suite's system library (CS.Base.Doc): the current platform, the
// language helpers, the suite's folders and the question of a default application for a file
// type, with only the members the editor uses.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace CS.Base.Doc
{
    public static class RscSYS
    {
        /// <summary>
        /// The platforms of the suite. The state manager knows three of them under other names;
        /// those names stand for the same objects, so the name is the platform's own.
        /// </summary>
        public sealed class RSCAppID
        {
            public static readonly RSCAppID OzObstacleCourse = new RSCAppID("OzObstacleCourse");
            public static readonly RSCAppID RMU_Rescue_I = new RSCAppID("RMU_Rescue_I");
            public static readonly RSCAppID UNV_Rescue_I = new RSCAppID("UNV_Rescue_I");
            public static readonly RSCAppID DasCloud_Rescue_I = new RSCAppID("DasCloud_Rescue_I");
            public static readonly RSCAppID Striker = new RSCAppID("Striker");
            public static readonly RSCAppID Rescue_Bear = new RSCAppID("Rescue_Bear");
            public static readonly RSCAppID Rescue_Fish = new RSCAppID("Rescue_Fish");
            public static readonly RSCAppID WORLDCUPU12 = RMU_Rescue_I;
            public static readonly RSCAppID SPADUN00 = UNV_Rescue_I;
            public static readonly RSCAppID WORLDCUPU19 = DasCloud_Rescue_I;

            private readonly string name;
            private RSCAppID(string name) { this.name = name; }
            public override string ToString() { return name; }
        }

        public enum BotType { VirtualRobot, Programming_Board }

        public class Platform
        {
            public RSCAppID AppID;
            public string RDIFile;
            public bool bHasWorld1;
            public bool bHasCordinate;
            public BotType BotType;
        }

        public static Platform curPltfm = new Platform();

        /// <summary>
        /// Makes the given platform the current one, as the suite does before it opens a tool.
        /// Only DasCloud has real coordinates (0..1000); the others read X and Y as regions 0..2.
        /// The obstacle course has no World 1.
        /// </summary>
        public static void SetPlatform(RSCAppID id)
        {
            curPltfm = new Platform();
            curPltfm.AppID = id;
            curPltfm.bHasCordinate = id == RSCAppID.DasCloud_Rescue_I;
            curPltfm.bHasWorld1 = id != RSCAppID.OzObstacleCourse;
            curPltfm.RDIFile = curPltfm.bHasCordinate ? "RDI\\Rescue_Coordinate.rdi" : "RDI\\Rescue.rdi";
            curPltfm.BotType = BotType.VirtualRobot;
        }

        /// <summary>
        /// The suite prepares its language and folders here; the stand-in has nothing to prepare.
        /// </summary>
        public static void InitTool()
        {
        }

        /// <summary>
        /// Picks the text of the suite's language, which is English here.
        /// </summary>
        public static string Get(string en, string cn)
        {
            return en;
        }
    }

    public static class GP_SYS
    {
        public static string Get(string en, string cn)
        {
            return RscSYS.Get(en, cn);
        }

        public static void Show(string en, string cn)
        {
            MessageBox.Show(Get(en, cn));
        }
    }

    public enum CSFolder { main, PF_Doc }

    public static class CSF
    {
        /// <summary>
        /// Resolves a file of the suite against one of its folders: main is the program's folder
        /// and PF_Doc its Doc folder. Backslashes in the file name are folder separators.
        /// </summary>
        public static string GetFullFile(string file, CSFolder folder)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (folder == CSFolder.PF_Doc)
                dir = Path.Combine(dir, "Doc");
            return Path.Combine(dir, file.Replace('\\', Path.DirectorySeparatorChar));
        }
    }

    public static class FileAssociation
    {
        /// <summary>
        /// Answers whether the desktop names a default application for the file type, as
        /// xdg-mime tells it; no answer counts as none.
        /// </summary>
        public static bool IsAssociated(string ext)
        {
            string mime = ext == ".c" ? "text/x-csrc" : ext == ".pdf" ? "application/pdf" : "application/vnd.ms-htmlhelp";
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("xdg-mime", "query default " + mime);
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                using (Process p = Process.Start(info))
                {
                    string app = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    return p.ExitCode == 0 && app.Trim().Length > 0;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
