namespace ZenbeFen.GenericUI.Presentation.DxControls {
   using System.Diagnostics.CodeAnalysis;
   using CoDIA.Infrastructure.DesignByContract;
   using ZenbeFen.GenericUI.Configuration.Common;
   using ZenbeFen.GenericUI.Data.Resources;
   using ZenbeFen.GenericUI.DtmBridge;
   using ZenbeFen.GenericUI.Logic.Messages;
   using ZenbeFen.GenericUI.Presentation.Controls;
   using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
   using ZenbeFen.GenericUI.Presentation.Messages;

   /// <summary>
   /// A <see cref="GuiBarButtonItem"/> which toggles the visibility of the DTM's navigation area.
   /// </summary>
   [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
      Justification = "Configuration.Common.IUserSettings configures relation between GUI and GUI invariants." +
                      "(recognized by R# 5.0 as clsCouplingTypeExtern)")]
   public class DtmToolBarToggleNavigationAreaVisibilityItem : GuiBarButtonItem, IDtmToolBarToggleNavigationAreaVisibilityItem {
      #region attributes

      private readonly IDtmBridge _DtmBridge;

      #endregion

      #region construction

      /// <summary>
      /// Initializes a new instance of the <see cref="DtmToolBarToggleNavigationAreaVisibilityItem"/> class.
      /// </summary>
      /// <param name="dtmBridge">The dtm bridge.</param>
      /// <exception cref="ArgumentNullParameterException">
      ///    <para>Thrown when <paramref name="dtmBridge"/> is <see langword="null"/>.</para>
      /// </exception>
      public DtmToolBarToggleNavigationAreaVisibilityItem(IDtmBridge dtmBridge) {
         DbC.RequireParameterNotNull(this, dtmBridge);
         // Check style makes the button toggle; it starts checked, so the navigation area is taken
         // as visible until the user clears it.
         ButtonStyle = GuiBarButtonStyle.Check;
         Checked = true;
         _DtmBridge = dtmBridge;
         Text = DtmBridge.ResourceManager.GetString(GuiResources.DtmToolBarItems.ToggleNavigationAreaVisibilityItemText);
         Tooltip = DtmBridge.ResourceManager.GetString(GuiResources.DtmToolBarItems.ToggleNavigationAreaVisibilityItemTooltip);
         Name = GetType().Name;
         // Subscribe before the direct call so the glyph tracks later touch-mode switches; the
         // handler is removed again in Dispose.
         DtmBridge.DtmInfo.TouchModeChanged += OnTouchModeChanged;
         // Runs the handler once with null arguments to pick the initial glyph size; the handler
         // ignores sender and args.
         OnTouchModeChanged(null, null);
      }

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources.
      /// </summary>
      /// <param name="disposing">true to release both managed and unmanaged resources;
      /// false to release only unmanaged resources.</param>
      protected override void Dispose(bool disposing) {
         // Detach from the bridge event so the bridge does not keep this item alive or call into
         // it after disposal.
         DtmBridge.DtmInfo.TouchModeChanged -= OnTouchModeChanged;
         base.Dispose(disposing);
      }

      #endregion

      #region public

      /// <summary>
      /// <see cref="GuiBarButtonItem.ButtonStyle"/>-specific method which is invoked
      /// if item's button state has been changed.
      /// </summary>
      protected internal override void OnCheckedChanged() {
         // The message is sent only while the bridge is alive; the base notification still runs
         // either way.
         if (DtmBridge != null && !DtmBridge.IsDisposed) {
            IGuiDtmNavigationAreaToggleVisibilityMessage navigationAreaToggleVisibilityMessage = new GuiDtmNavigationAreaToggleVisibilityMessage(Checked);
            DtmBridge.DtmUserInterface.SendMessage(navigationAreaToggleVisibilityMessage);
         }
         base.OnCheckedChanged();
      }

      #endregion

      #region IGuiBarItem Members

      string IGuiBarItem.Name {
         get { return Name; }
         set { Name = value; }
      }

      #endregion

      #region Properties

      /// <summary>
      /// Gets the DTM bridge.
      /// </summary>
      /// <value>The DTM bridge.</value>
      protected IDtmBridge DtmBridge {
         get { return _DtmBridge; }
      }

      #endregion

      #region private

      /// <summary>
      /// Chooses the large glyph in touch mode and the small one otherwise.
      /// </summary>
      private void OnTouchModeChanged(object sender, System.EventArgs e) {
         if (DtmBridge.DtmInfo.TouchModeEnabled) {
            Glyph = DtmBridge.ResourceManager.GetImage(GuiResources.Images.DtmToolBarItems.Large.ToggleNavigationAreaVisibilityItem);
         }
         else {
            Glyph = DtmBridge.ResourceManager.GetImage(GuiResources.Images.DtmToolBarItems.Small.ToggleNavigationAreaVisibilityItem);
         }
      }

      #endregion

   }
}
