using System;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Dive_Tables_Creator.Tests
{
	/// <summary>
	/// Reaches the forms' private controls and handlers, as the designer code wires them.
	/// </summary>
	static class Private
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		public static T Get<T>(object target, string field)
		{
			return (T)target.GetType().GetField(field, Flags).GetValue(target);
		}

		public static void Set(object target, string field, object value)
		{
			target.GetType().GetField(field, Flags).SetValue(target, value);
		}

		public static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method, Flags).Invoke(target, args);
		}

		/// <summary>
		/// Moves the grid's focus as a click on that cell does.
		/// </summary>
		public static void Click(SourceGrid.Grid grid, int row, int col)
		{
			Call(grid, "SetFocusCell", row, col);
		}

		/// <summary>
		/// The main window without its start-up dialogs, shown so that its panels can be visible.
		/// </summary>
		public static FormMain ShowMain()
		{
			FormMain form = new FormMain();
			MethodInfo load = typeof(FormMain).GetMethod("FormMain_Load", Flags);
			form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, load);
			form.Show();
			return form;
		}

		/// <summary>
		/// Shows the dialog modally and, once it is up, does what the user would.
		/// </summary>
		public static DialogResult ShowDialog(Form dialog, Action act)
		{
			dialog.Shown += delegate { act(); };
			return dialog.ShowDialog();
		}
	}
}
