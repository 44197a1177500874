using System;
using System.Windows.Forms;
using CS.Base.Doc;

namespace RED_StateMachine
{
    static class Program
    {
        /// <summary>
        /// Does the hosting simulator's part: opens the editor for the platform named by the first
        /// argument with the key the caller gives as the second, and when it closes prints the AI
        /// that the simulator is to play and which team plays it.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            RscSYS.SetPlatform((RscSYS.RSCAppID)typeof(RscSYS.RSCAppID).GetField(args[0]).GetValue(null));
            RED_StateMachineForm form = new RED_StateMachineForm(args.Length > 1 ? args[1] : "");
            Application.Run(form);
            if (form.AIDLL == null)
                Console.WriteLine("No AI was chosen.");
            else
                Console.WriteLine("AIDLL=" + form.AIDLL + "\nbTestingBlue=" + form.bTestingBlue);
        }
    }
}
