/*
 * Lazily supplies one shared form instance, creating a new one when none exists or the last was
 * disposed.
 */
namespace ChemSteer
{
	internal partial class frmMDUpdOpIP : System.Windows.Forms.Form
	{
		public static frmMDUpdOpIP DefInstance
		{
			get
			{
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					// The flag is true only while the constructor runs.
					m_InitializingDefInstance = true;
					m_vb6FormDefInstance = new frmMDUpdOpIP();
					m_InitializingDefInstance = false;
				}
				return m_vb6FormDefInstance;
			}
			set
			{
				m_vb6FormDefInstance = value;
			}
		}
	}
}
