using System;
using System.Windows.Forms;

namespace ChemSteer
{
	internal partial class frmMDUpdOpIP : System.Windows.Forms.Form
	{
		private static frmMDUpdOpIP m_vb6FormDefInstance;
		private static bool m_InitializingDefInstance;
		
		public frmMDUpdOpIP() : base()
		{
			// The form that DefInstance builds is the shared one from the start.
			if (m_InitializingDefInstance)
			{
				m_vb6FormDefInstance = this;
			}
			InitializeComponent();
		}
		
		private void InitializeComponent()
		{
			this.Name = "frmMDUpdOpIP";
			this.Text = "frmMDUpdOpIP";
		}
		
		[STAThread]
		static void Main()
		{
			Application.Run(DefInstance);
		}
	}
}
