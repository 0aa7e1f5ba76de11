using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Editor = GumpCreator.GumpCreator;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GumpCreator.Tests
{
	/// <summary>
	/// Reaches the editor's private fields and handlers as the form itself uses them, and answers the
	/// modal dialogs that its jobs open.
	/// </summary>
	static class Ui
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static T Get<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, Any).GetValue(owner);
		}

		public static void Set(object owner, string name, object value)
		{
			owner.GetType().GetField(name, Any).SetValue(owner, value);
		}

		public static object Call(object owner, string name, params object[] args)
		{
			try { return owner.GetType().GetMethod(name, Any).Invoke(owner, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		public static Editor Start()
		{
			Editor editor = new Editor();
			editor.Show();
			Application.DoEvents();
			return editor;
		}

		public static Gump Design(Editor editor)
		{
			return Get<Gump>(editor, "m_Gump");
		}

		public static GumpComponent Component(Editor editor, int index)
		{
			return (GumpComponent)((GumpPage)Design(editor).Pages[editor.ActivePage]).Components[index];
		}

		public static void Click(object owner, string menuItem)
		{
			Get<MenuItem>(owner, menuItem).PerformClick();
		}

		public static void Press(object owner, string button)
		{
			Get<Button>(owner, button).PerformClick();
		}

		public static void Select(Editor editor, int component)
		{
			Get<ComboBox>(editor, "componentCombo").SelectedIndex = component + 1;
		}

		public static Action<Form> Reply(DialogResult result)
		{
			return dialog => dialog.DialogResult = result;
		}

		/// <summary>
		/// Runs the action and hands the n-th modal dialog it opens to the n-th answer (the last
		/// answer serves the rest). Returns each dialog's message, or its caption where it has none.
		/// </summary>
		public static List<string> Answer(Action action, params Action<Form>[] answers)
		{
			List<string> seen = new List<string>();
			Form current = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
				if (dialog == null || dialog == current)
					return;
				current = dialog;
				FieldInfo message = dialog.GetType().GetField("msgbox_text", Any);
				seen.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
				answers[Math.Min(seen.Count, answers.Length) - 1](dialog);
			};
			timer.Start();
			try { action(); }
			finally { timer.Dispose(); }
			return seen;
		}

		/// <summary>
		/// Answers the system's file dialog: types the path into its file name box and presses Open.
		/// </summary>
		public static Action<Form> Choose(string path)
		{
			return dialog =>
			{
				object fileDialog = dialog.GetType().GetField("owner", Any).GetValue(dialog);
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(fileDialog)).Text = path;
				dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
			};
		}

		public static List<string> Answer(Action action, DialogResult result)
		{
			return Answer(action, Reply(result));
		}

		public static void WaitFor(Func<bool> condition)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!condition() && watch.ElapsedMilliseconds < 30000)
				Application.DoEvents();
			Assert.True(condition());
		}

		/// <summary>
		/// Makes a new empty folder the working folder, where the editor writes its files.
		/// </summary>
		public static string WorkIn()
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			Environment.CurrentDirectory = folder;
			return folder;
		}

		public static Bitmap Paint(Control control)
		{
			Bitmap bitmap = new Bitmap(control.Width, control.Height);
			control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
			return bitmap;
		}
	}
}
