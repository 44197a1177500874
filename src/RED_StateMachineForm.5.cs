/*
 * Nested helper types for the state-machine form: a record of what is being copied or cut between
 * tree nodes, and list items whose ToString supplies display text. It also holds small enums and
 * structs that pair form controls with an index.
 */
using System.IO.Ports;
using System.Windows.Forms;

using CSR;
using CS.Base.Doc;
using CS.Base.RobotDesign;


namespace RED_StateMachine
{
	public partial class RED_StateMachineForm : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// A data class showing all infomation needed in copy-paste functions
		/// between two tree nodes.
		/// </summary>
		class CopyItemClass
		{
			public TreeNode SelectedNode;
			public CopyMethod Method = CopyMethod.Copy;
			public TreeNode Node = null;
			public int TreeLevel = 0;
			public int GameID = 0;
			public bool bCopySubItems = false;
		}
		
		/// <summary>
		/// Wraps a key action so that its display text comes from ToString.
		/// </summary>
		class KeyActionItem
		{
			public CSR.TribotKeyAction keyAct;
			
			public override string ToString()
			{
				// Each name is passed to RscSYS.Get in an English and a Chinese form.
				if ( keyAct == CSR.TribotKeyAction.Deposit1 )		return RscSYS.Get("Deposit-1", "卸载-1");
				if ( keyAct == CSR.TribotKeyAction.Deposit2 )		return RscSYS.Get("Deposit-2", "卸载-2");
				if ( keyAct == CSR.TribotKeyAction.FindObject )		return RscSYS.Get("FindObject", "发现宝贝" );
				if ( keyAct == CSR.TribotKeyAction.Teleport1 )		return RscSYS.Get("Teleport-1", "穿越-1");
				if ( keyAct == CSR.TribotKeyAction.Teleport2 )		return RscSYS.Get("Teleport-2", "穿越-2");
				if ( keyAct == CSR.TribotKeyAction.Teleport3 )		return RscSYS.Get("Teleport-3", "穿越-3");
				if ( keyAct == CSR.TribotKeyAction.TurnTo0Deg )		return RscSYS.Get("Turn to 0deg", "转到 0度" );
				if ( keyAct == CSR.TribotKeyAction.TurnTo180Deg )	return RscSYS.Get("Turn to 180deg", "转到 180度" );
				if ( keyAct == CSR.TribotKeyAction.TurnTo270Deg )	return RscSYS.Get("Turn to 270deg", "转到 270度" );
				if ( keyAct == CSR.TribotKeyAction.TurnTo90Deg )	return RscSYS.Get("Turn to 90deg", "转到 90度" );
				
				if ( keyAct == CSR.TribotKeyAction.None )			return RscSYS.Get("None", "默认" );
				
				// An action not listed above shows its enum name.
				return keyAct.ToString();
			}
			
			public KeyActionItem( CSR.TribotKeyAction tba )
			{
				keyAct = tba;
			}
		}
		
		/// <summary>
		/// Holds a duration as a count of 50 ms steps, with a ready-made display name.
		/// </summary>
		class DurationItem
		{
			private string name;

			/// <summary>
			/// Holds the step count passed to the constructor.
			/// </summary>
			public int i {get;}
			
			public DurationItem(int dur)
			{
				i = dur;
				
				// Converts steps to seconds: 3 steps give 150 / 1000 = 0.15.
				float ms = (float)(i*50)/(float)1000;
				string ss = ms.ToString();
				
				// Pads the text to two decimals. 20 steps give "1", shown as "1.00", and 2 steps
				// give "0.1", shown as "0.10".
				if ( ss.Length == 1 ) ss += ".00";
				if ( ss.Length == 3 ) ss += "0";
				
				// For 3 steps the name reads "3 (0.15s)", or the seconds text RscSYS.Get returns
				// in its place.
				name = i.ToString() + " (" + 
					RscSYS.Get(ss+"s", ss+"秒") +
					")";
			}
			
			public override string ToString()
			{
				return name;
			}
		}

		enum CopyMethod{ Copy, Cut };
		
		/// <summary>
		/// Hardware layouts with fixed values 0 to 7: the first four end in ARICC and the last four
		/// in LEGO.
		/// </summary>
		enum HardwareConfigType{
			CoSpaceRescue_ARICC	= 0,
			Two_JM_Four_SM_ARICC	= 1,
			Four_VEX_Four_SM_ARICC		= 2,
			Four_JM_ARICC		= 3,
			
			CoSpaceRescue_LEGO	= 4,
			Two_JM_LEGO			= 5,
			Four_Servo_LEGO		= 6,
			Four_VEX_LEGO			= 7	
		};
		
		/// <summary>
		/// Pairs a form control with an index.
		/// </summary>
		struct ActuatorControlComponet
		{
			public System.Windows.Forms.Control component;
			public int index;
		}

		/// <summary>
		/// Groups the minimum, maximum and display controls of one sensor with its index and name.
		/// </summary>
		private struct SensorControlComponent
		{
			public System.Windows.Forms.Control Min_Ctl;
			public System.Windows.Forms.Control Max_Ctl;
			public System.Windows.Forms.Control Disp_Ctl;
			public int index;
			public string Name;
		}
	}
}
