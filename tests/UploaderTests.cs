/*
 * Opens the uploader dialog from the editor before and after a build, and checks the program path
 * and board type it reports along with the result of an upload. The read handler records the info
 * label, presses upload and closes the dialog; Dismiss then closes the message that the upload
 * raises.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CS.Base.Doc;
using Xunit;

public class UploaderTests
{
    [Fact]
    public void UploaderGetsTheBuiltProgramAndTheBoardType()
    {
        string folder = Editor.NewFolder();
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                string info = null;
                Action<Form> read = dialog =>
                {
                    info = dialog.Controls["lb_Info"].Text;
                    ((Button)dialog.Controls["bt_Upload"]).PerformClick();
                    dialog.Close();
                };
                editor.Answer(read, Editor.Dismiss);
                editor.Click("bt_Uploader_Click");
                Assert.StartsWith("Program: none, the project is not built\r\nBoard: VRBot", info);
                Assert.Equal("No VRBot board answered on the serial ports.", editor.Messages.Last());

                ProjectTests.NewProject(editor, folder, "Up");
                ProjectTests.Save(editor);
                editor.Click("bt_SaveRealAI_Click");
                // Changing the platform's BotType changes the board that the dialog names.
                RscSYS.curPltfm.BotType = RscSYS.BotType.Programming_Board;
                editor.Answer(read, Editor.Dismiss);
                editor.Click("bt_Uploader_Click");
                Assert.StartsWith("Program: " + folder + "Up.c\r\nBoard: Botnroll", info);
            }
        });
    }
}
