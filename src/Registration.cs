using System;
using Microsoft.Win32;

namespace Dive_Tables_Creator
{
	/// <summary>
	/// The program's registration, as stored under its registry key. It only tells whom the
	/// program is registered to; it grants nothing.
	/// </summary>
	public class Registration
	{
		private string m_name;

		public Registration()
		{
		}

		/// <summary>
		/// Reads the "RegisteredTo" value from the key that ShowDisclaimer uses. A missing key or
		/// value leaves the program unregistered.
		/// </summary>
		public void Load()
		{
			m_name = null;
			try
			{
				RegistryKey regKeyDTC = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Selmerix\Dive Tables Creator");
				m_name = (string)regKeyDTC.GetValue("RegisteredTo");
			}
			catch(Exception)
			{
				m_name = null;
			}
		}

		/// <summary>
		/// The name the program is registered to, or null when it is unregistered.
		/// </summary>
		public string Name
		{
			get { return m_name; }
		}
	}
}
