/*
 * Carries the tab page, its index and the action for tab control events in two forms: a cancelable
 * one built on CancelEventArgs and a plain one. Each field is set only in its constructor, so an
 * instance never changes after it is created.
 */
using System;
using System.ComponentModel;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	/// <summary>
	/// Provides data for a cancelable tab control event.
	/// </summary>
	public class GuiTabControlCancelEventArgs : CancelEventArgs
	{
		private GuiTabControlAction _Action;
		private IGuiTabPage _TabPage;
		private int _TabPageIndex;

		/// <summary>
		/// The cancel argument becomes the starting value of the inherited Cancel property, which
		/// handlers can then change on the shared instance.
		/// </summary>
		public GuiTabControlCancelEventArgs(IGuiTabPage tabPage, int tabPageIndex, bool cancel, GuiTabControlAction action)
			: base(cancel)
		{
			_TabPage = tabPage;
			_TabPageIndex = tabPageIndex;
			_Action = action;
		}

		public GuiTabControlAction Action
		{
			get { return _Action; }
		}

		public IGuiTabPage TabPage
		{
			get { return _TabPage; }
		}

		public int TabPageIndex
		{
			get { return _TabPageIndex; }
		}
	}

	/// <summary>
	/// Provides data for a tab control event.
	/// </summary>
	public class GuiTabControlEventArgs : EventArgs
	{
		private GuiTabControlAction _Action;
		private IGuiTabPage _TabPage;
		private int _TabPageIndex;

		/// <summary>
		/// Same data as the cancelable form, but with no Cancel flag.
		/// </summary>
		public GuiTabControlEventArgs(IGuiTabPage tabPage, int tabPageIndex, GuiTabControlAction action)
		{
			_TabPage = tabPage;
			_TabPageIndex = tabPageIndex;
			_Action = action;
		}

		public GuiTabControlAction Action
		{
			get { return _Action; }
		}

		public IGuiTabPage TabPage
		{
			get { return _TabPage; }
		}

		public int TabPageIndex
		{
			get { return _TabPageIndex; }
		}
	}
}
