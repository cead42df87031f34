/*
 * Supplies a DevExpress tab page and page collection that implement the framework's IGuiTabPage
 * and IGuiTabPageCollection. The page sizes itself with GrowAndShrink and maps the interface's
 * Enabled, Visible, Glyph and ToolTipText onto PageEnabled, PageVisible, Image and Tooltip. The
 * collection creates GuiTabPage instances. It forwards each interface call to the XtraTabPage
 * overload after a contract check that the argument derives from XtraTabPage.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.XtraTab;
using DesignByContract = CoDIA.Infrastructure.DesignByContract;

#endregion

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiTabPage : XtraTabPage, IGuiTabPage
    {
        #region Constructors

        public GuiTabPage()
        {
            InitializeComponent();
        }

        #endregion

        #region Override methods

        public override AutoSizeMode AutoSizeMode
        {
            get { return base.GetAutoSizeMode(); }
            set { base.SetAutoSizeMode(value); }
        }

        /// <summary>
        /// The mode is written by the designer only when it differs from the GrowAndShrink value
        /// set in InitializeComponent.
        /// </summary>
        public override bool ShouldSerializeAutoSizeMode()
        {
            return AutoSizeMode != AutoSizeMode.GrowAndShrink;
        }

        #endregion

        #region Override properties

        protected override Size DefaultSize
        {
            // An empty default size leaves the page's size to auto-sizing.
            get { return Size.Empty; }
        }

        #endregion

        #region Private methods

        private void InitializeComponent()
        {
            SuspendLayout();
            base.SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            AutoSize = true;
            ResumeLayout();
        }

        #endregion

        #region IGuiContainer Members

        bool IGuiControl.Enabled
        {
            get { return PageEnabled; }
            set { PageEnabled = value; }
        }

        bool IGuiControl.Visible
        {
            get { return PageVisible; }
            set { PageVisible = value; }
        }

        public void AddControl(IGuiControl control)
        {
            // Only WinForms controls can be placed on the page. Anything else fails the contract
            // before Controls.Add is reached.
            DesignByContract.DbC.Require(this, control is Control, string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat, "'control' argument"));

            Controls.Add((Control)control);
        }

        #endregion

        #region IGuiTabPage Members

        public Image Glyph
        {
            get { return Image; }
            set { Image = value; }
        }

        public string ToolTipText
        {
            get { return Tooltip; }
            set { Tooltip = value; }
        }

        #endregion
    }
}

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
	#region Usings
	using System.ComponentModel;
	using System.Drawing;
	using ZenbeFen.GenericUI.Presentation.Components;
	using DevExpress.Utils;
	using DevExpress.XtraTab;

	using ZenbeFen.GenericUI.Core;
	using CoDIA.Infrastructure.DesignByContract;
	using CoDIA.Infrastructure.Logging;

	using ZenbeFen.GenericUI.Presentation.Controls;
	using IGuiTabPage = ZenbeFen.GenericUI.Presentation.Controls.IGuiTabPage;

	#endregion

	public class GuiTabPageCollection : XtraTabPageCollection, IGuiTabPageCollection
	{
		#region Fields
		internal static readonly string _PageWrongBaseTypeErrorMessage = @"The 'page' argument must be inherited from the XtraTabPage class.";
		#endregion

		#region Constructors
		public GuiTabPageCollection(GuiTabControl tabControl)
			: base(tabControl)
		{
		}
		#endregion

		#region Overriden methods
		protected override XtraTabPage CreatePage()
		{
			return new GuiTabPage();
		}
		#endregion

		#region IGuiControlCollection Members

		public void Add(IGuiTabPage page)
		{
			DesignByContract.DbC.Require(this, page is XtraTabPage, GuiTabPageCollection._PageWrongBaseTypeErrorMessage);

			// The cast selects the base XtraTabPage overload rather than calling this method
			// again.
			Add((XtraTabPage)page);
		}

		public void AddRange(IGuiTabPage[] pages)
		{
			// A null array fails here. Each page is then checked by Add one at a time.
			DbC.RequireParameterNotNull(this, pages);

			foreach (IGuiTabPage page in pages)
			{
				((IGuiTabPageCollection)this).Add(page);
			}
		}

		public bool Contains(IGuiTabPage page)
		{
			DesignByContract.DbC.Require(this, page is XtraTabPage, GuiTabPageCollection._PageWrongBaseTypeErrorMessage);

			return Contains((XtraTabPage)page);
		}

		public int IndexOf(IGuiTabPage page)
		{
			DesignByContract.DbC.Require(this, page is XtraTabPage, GuiTabPageCollection._PageWrongBaseTypeErrorMessage);

			return IndexOf((XtraTabPage)page);
		}

		public void Insert(int index, IGuiTabPage page)
		{
			DesignByContract.DbC.Require(this, page is XtraTabPage, GuiTabPageCollection._PageWrongBaseTypeErrorMessage);

			Insert(index, (XtraTabPage)page);
		}

		public void Remove(IGuiTabPage page)
		{
			DesignByContract.DbC.Require(this, page is XtraTabPage, GuiTabPageCollection._PageWrongBaseTypeErrorMessage);

			Remove((XtraTabPage)page);
		}

		IGuiTabPage IGuiTabPageCollection.this[int index]
		{
			get
			{
				// The cast relies on every page in the collection implementing IGuiTabPage, which
				// pages from CreatePage do.
				return (IGuiTabPage)this[index];
			}
			set
			{
				// Replacing a page by index is not supported; the setter reports it through
				// LogDevelop and changes nothing.
				LogDevelop.NotImplementedFail(this, "Not supported by XtraTabPageCollection.");
			}
		}

		event CollectionChangeEventHandler IGuiTabPageCollection.CollectionChanged
		{
			add
			{
				// The interface event forwards to the base CollectionChanged event, so subscribers
				// such as the pages navigator receive the base collection's notifications.
				CollectionChanged += value;
			}
			remove
			{
				CollectionChanged -= value;
			}
		}
		#endregion
	}
}
