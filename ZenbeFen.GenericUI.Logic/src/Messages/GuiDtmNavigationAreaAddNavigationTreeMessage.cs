using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    using System.Drawing;

    /// <summary>
    /// An navigation tree Gui Message.
    /// </summary>
    public class GuiDtmNavigationAreaAddNavigationTreeMessage : GuiMessageBase, IGuiDtmNavigationAreaAddNavigationTreeMessage
    {
        /// <summary>
        /// Contains menu item which will be the root tree item.
        /// </summary>
        private readonly IEddManagedMenuItem _RootMenuItem;

        /// <summary>
        /// Contains a value indeicates whether new navigation tree should be selected or not.
        /// </summary>
        private readonly bool _SelectTree;

        /// <summary>
        /// The icon may be null; neither constructor checks it.
        /// </summary>
        private readonly Image _TreeIcon;

        /// <summary>
        /// The caption may be null; neither constructor checks it.
        /// </summary>
        private readonly string _TreeCaption;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDtmNavigationAreaAddNavigationTreeMessage"/> class.
        /// </summary>
        /// <param name="source">An element which sends a message.</param>
        /// <param name="rootMenuItem">An menu item which will be the root tree item.</param>
        /// <param name="selectTree">The <b>true</b> if new navigation tree should be selected; otherwise, <b>false</b>. </param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="source"/> is <b>null</b>.
        /// 	<para>-or-</para>
        /// If <paramref name="rootMenuItem"/> is <b>null</b>.
        /// </exception>
        public GuiDtmNavigationAreaAddNavigationTreeMessage(IGuiInteractionClient source, IEddManagedMenuItem rootMenuItem, bool selectTree, Image treeIcon, string treeCaption)
            :
            base(source)
        {
            // The root item must not be null in either constructor; icon and caption are not
            // checked.
            DbC.RequireParameterNotNull(this, rootMenuItem);
            _RootMenuItem = rootMenuItem;
            _SelectTree = selectTree;
            _TreeIcon = treeIcon;
            _TreeCaption = treeCaption;
        }

        /// <summary>
        /// Same rules as the constructor above, but Source stays null.
        /// </summary>
        public GuiDtmNavigationAreaAddNavigationTreeMessage(IEddManagedMenuItem rootMenuItem, bool selectTree, Image treeIcon, string treeCaption)
        {
            DbC.RequireParameterNotNull(this, rootMenuItem);
            _RootMenuItem = rootMenuItem;
            _SelectTree = selectTree;
            _TreeIcon = treeIcon;
            _TreeCaption = treeCaption;

        }

        #region IGuiDtmNavigationAreaAddNavigationTreeMessage Members

        /// <summary>
        /// Gets the root menu item.
        /// </summary>
        /// <value>
        /// The <see cref="IEddManagedMenuItem"/> interface which describes root menu item.
        /// </value>        
        public IEddManagedMenuItem RootMenuItem
        {
            get { return _RootMenuItem; }
        }

        /// <summary>
        /// Gets a value indeicates whether new navigation tree should be selected or not.
        /// </summary>
        /// <value>
        /// <b>true</b> if tree should be selected; otherwise, <b>false</b>.
        /// </value>
        public bool SelectTree
        {
            get { return _SelectTree; }
        }

        public Image TreeIcon
        {
            get { return _TreeIcon; }
        }

        public string TreeCaption
        {
            get { return _TreeCaption; }
        }
        #endregion
    }
}
