// Stand-in for the hosting suite's uploader, which sends the built program to the robot's board.
// The board is a device these machines lack: the dialog shows the program and the board type,
// lists the machine's serial ports, and says that no board answered when Upload is pressed.
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace CS.Base.Doc
{
    public class ArduinoUploaderFrm : Form
    {
        public enum CoreType { Botnroll, VRBot }

        public bool bDance;

        public ArduinoUploaderFrm(string cFile, CoreType core)
        {
            string[] ports = SerialPort.GetPortNames();
            Text = "Uploader";
            ClientSize = new Size(420, 170);
            Label lb_Info = new Label();
            lb_Info.Name = "lb_Info";
            lb_Info.Location = new Point(12, 12);
            lb_Info.Size = new Size(396, 100);
            lb_Info.Text = "Program: " + (cFile.Length > 0 ? cFile : "none, the project is not built")
                + "\r\nBoard: " + core
                + "\r\nSerial ports: " + (ports.Length > 0 ? string.Join(", ", ports) : "none");
            Button bt_Upload = new Button();
            bt_Upload.Name = "bt_Upload";
            bt_Upload.Text = "Upload";
            bt_Upload.Location = new Point(333, 127);
            bt_Upload.Click += (s, e) => MessageBox.Show("No " + core + " board answered on the serial ports.");
            Controls.Add(lb_Info);
            Controls.Add(bt_Upload);
        }
    }
}
