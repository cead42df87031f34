using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Represents the global UI object, which
    /// contains all sub components (menu structures,
    /// navigation bars, display areas, interaction managers,...) 
    /// </summary>
    public interface IDtmUserInterface : 
        IGuiContainer, 
        IGuiInteractionManager
    {
        /// <summary>
        /// Builds the interface; UserInterfaceInitialized is raised afterwards.
        /// </summary>
        void InitializeUserInterface();

		event EventHandler UserInterfaceInitialized;

        IDtmUserInterfaceBuilder CreateDtmUserInterfaceBuilder();

        IEddMenuManager DtmRootMenuManager { get; }

        /// <summary>
        /// Nesting depth of the lock. BeginGuiLock and EndGuiLock must be called in pairs.
        /// </summary>
        int GuiLockLevel { get; }

        event EventHandler GuiLockLevelChanged;

        void BeginGuiLock();

        void EndGuiLock();

        /// <summary>
        /// Image that the online protector shows.
        /// </summary>
        System.Drawing.Image GetContentForOnlineProtector();
    }
}
