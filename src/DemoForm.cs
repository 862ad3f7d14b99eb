using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CyveDex.Demonstrations
{
	/// <summary>
	/// Base form of the demonstrations: a tab control, a Close button, a side information area
	/// that can be hidden, and the helpers that build expressions from buttons and lists.
	/// </summary>
	public class DemoForm : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Button cmdClose;
		protected System.Windows.Forms.TabControl tabControl;
		/// Whether the side information area is shown.
		protected bool bDisplayInfo = true;
		/// The form's width while the information area is shown, restored when it is shown again.
		private int infoWidth;

		public DemoForm()
		{
			cmdClose = new System.Windows.Forms.Button();
			cmdClose.Name = "cmdClose";
			cmdClose.Text = "Close";
			tabControl = new System.Windows.Forms.TabControl();
			tabControl.Name = "tabControl";
			tabControl.Location = new System.Drawing.Point(8, 8);
			// The demonstrations are laid out in pixels (Demo_Resize holds the height at the minimum
			// size), so they are not scaled to the font's size.
			this.AutoScaleMode = AutoScaleMode.None;
		}

		// HideShowInforArea narrows the form to its minimum width to hide the information area, or
		// widens it back to show it; Demo_Resize then lays out the rest.

		protected void HideShowInforArea(bool show)
		{
			HideShowInforArea(show, null);
		}

		protected void HideShowInforArea(bool show, Button button)
		{
			if (bDisplayInfo)
			{
				infoWidth = this.Width;
			}
			bDisplayInfo = show;
			this.Width = show ? infoWidth : this.MinimumSize.Width;
			UpdateInformationButtonLabels(show ? "Information <<" : "Information >>", button);
		}

		// Demo_Resize lays out a demonstration; each demonstration lays out its own controls.

		protected virtual void Demo_Resize(object sender, EventArgs e)
		{
		}

		// UpdateInformationButtonLabels keeps a demonstration's button captions in step.

		protected virtual void UpdateInformationButtonLabels(string label, Button button)
		{
		}

		// MatchControlAspect gives the target the location and size of the source.

		public static void MatchControlAspect(Control target, Control source)
		{
			target.Bounds = source.Bounds;
		}

		// AddToExpression puts the text at the caret, in place of any selection.

		protected void AddToExpression(string text, TextBox box)
		{
			box.SelectedText = text;
			box.Focus();
		}

		// AddFunctionToExpr puts a function's "Name arguments" at the caret.

		protected void AddFunctionToExpr(string text, TextBox box)
		{
			AddToExpression(text, box);
		}

		// LoadFunctiongroupList adds the names of the function groups to the list, which already holds "All".

		protected void LoadFunctiongroupList(ExpressionFunctions functions, ListBox groups)
		{
			foreach (string group in functions.Select(function => function.Group).Distinct())
			{
				groups.Items.Add(group);
			}
		}

		// selectExprFunctionGroup fills the functions list with the selected group's functions and selects the first.

		protected void selectExprFunctionGroup(ExpressionFunctions functions, ListBox groups, ListBox list)
		{
			string group = (string)groups.SelectedItem;
			list.Items.Clear();
			foreach (ExpressionFunction function in functions)
			{
				if (group == "All" || function.Group == group)
				{
					list.Items.Add(function);
				}
			}
			if (list.Items.Count > 0)
			{
				list.SelectedIndex = 0;
			}
		}

		// configurePropertyGrid sets the grid up to follow its object's changes, such as a new text
		// typed outside the grid. The refresh waits until the change has returned, as one made in the
		// grid itself is still being committed when it is raised.

		protected void configurePropertyGrid(PropertyGrid grid)
		{
			INotifyPropertyChanged item = grid.SelectedObject as INotifyPropertyChanged;
			if (item != null)
			{
				item.PropertyChanged += delegate { BeginInvoke(new MethodInvoker(grid.Refresh)); };
			}
		}
	}
}
