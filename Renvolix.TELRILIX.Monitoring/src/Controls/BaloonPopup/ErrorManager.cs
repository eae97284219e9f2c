/*
 * Looks up message strings by id in a named resource set inside the assembly that holds this
 * class, and can fill placeholders in the found text with string.Format.
 */
using System.Reflection;
using System.Resources;

namespace Renvolix.TELRILIX.Monitoring.Controls.BaloonPopup
{
	/// <summary>
	/// Summary description for ErrorManager.
	/// </summary>
	internal class ErrorManager
	{
		private static System.Resources.ResourceManager __rm;

		private ErrorManager()
		{
		}

		static ErrorManager()
		{
			__rm = null;
			System.Reflection.Assembly a;

			a = System.Reflection.Assembly.GetAssembly(typeof(ErrorManager));
			
			__rm = new System.Resources.ResourceManager("Pririno.UI.BalloonWindow.ExceptionStrings", a);
		}

		public static string GetErrorString(string id)
		{			
			return __rm.GetString(id);
		}

		public static string GetErrorString(string id, params object[] args)
		{
			string s;
			s = GetErrorString(id);
			// If the id has no entry, GetString returns null and string.Format then throws
			// ArgumentNullException.
			return string.Format(s, args);
		}
	}
}
