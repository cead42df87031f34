namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
   using System;
   using CoDIA.Infrastructure.DesignByContract;
   using CoDIA.Infrastructure.Logging;
   using ZenbeFen.GenericUI.DtmBridge.Observers;
   using ZenbeFen.GenericUI.EddDataTypes;
   using ZenbeFen.GenericUI.Data.EddDataTypes;

   /// <summary>
   /// An observer providing EddSize dependent on sizeType attributes.
   /// </summary>
   public class SdkSizeObserver :
      ObserverBase
   {
      #region - Fields -

      /// <summary>
      /// Backing field of width observer property.
      /// </summary>
      private SdkObserver _WidthObserver;

      /// <summary>
      /// Backing field of height observer property.
      /// </summary>
      private SdkObserver _HeightObserver;
      #endregion - Fields -

      #region - Ctor -

      /// <summary>
      /// Constructor for a new SizeObserver.
      /// </summary>
      /// <param name="manager">The ObserverManager that is managing this Observer.</param>
      /// <param name="widthObserver">The observer providing the width.</param>
      /// <param name="heightObserver">The observer providing the height.</param>
      public SdkSizeObserver(
         ObserverManagerBase manager,
         SdkObserver widthObserver,
         SdkObserver heightObserver) :
         base(manager, EddSize.Default)
      {
         // Both child observers are required, since the handlers and Dispose dereference them
         // without further checks.
         DbC.RequireParameterNotNull(this, widthObserver);
         DbC.RequireParameterNotNull(this, heightObserver);

         this._WidthObserver = widthObserver;
         this._HeightObserver = heightObserver;

         // Handlers are attached before enabling so that a value the child observers publish on
         // enable is not missed.
         this._WidthObserver.ValueChanged += new EventHandler(this.OnWidthChanged);
         this._HeightObserver.ValueChanged += new EventHandler(this.OnHeightChanged);

         // Enabling starts delivery; until then the size stays at EddSize.Default from the base
         // constructor.
         this._WidthObserver.Enabled = true;
         this._HeightObserver.Enabled = true;
      }
      #endregion - Ctor -

      #region - IDisposable -

      /// <summary>
      /// Releases the unmanaged resources used by an Observer and optionally releases the managed resources.
      /// </summary>
      ///<param name="disposing">
      /// true to release both managed and unmanaged resources; 
      /// false to release only unmanaged resources.
      /// </param>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // -- release managed IDisposable resources
            if (this._WidthObserver != null)
            {
               // Removing the handler before disposing keeps a late notification from reaching
               // this observer after the field is cleared.
               this._WidthObserver.ValueChanged -= new EventHandler(OnWidthChanged);
               this._WidthObserver.Dispose();
               this._WidthObserver = null;
            }
            if (this._HeightObserver != null)
            {
               this._HeightObserver.ValueChanged -= new EventHandler(OnHeightChanged);
               this._HeightObserver.Dispose();
               this._HeightObserver = null;
            }
         }
         base.Dispose(disposing);
      }
      #endregion - IDisposable -

      #region - Intern -

      /// <summary>
      /// This is called when the width observer value or enabled state is changed.
      /// </summary>
      private void OnWidthChanged(object sender, EventArgs e)
      {
         try
         {
            // Only the width is replaced; the height is carried over from the current size so the
            // two children can update independently.
            EddSize size = (EddSize)this.Value;
            EddSize newSize = new EddSize(
               (EddSizeType)this._WidthObserver.Value,
               size.Height);

            // Equal sizes are not re-published, so listeners get no ValueChanged for a
            // notification that changed nothing.
            if (!size.Equals(newSize))
            {
               this.SetValueInternal(newSize);
            }
         }
         catch (Exception ex)
         {
            // Errors, such as a value that cannot be cast to EddSizeType, are logged and the
            // previous size is kept.
            Log.Error(this, "Failed to parse width value.", ex);
         }
      }

      /// <summary>
      /// This is called when the height observer value or enabled state is changed.
      /// </summary>
      private void OnHeightChanged(object sender, EventArgs e)
      {
         try
         {
            // Mirror of OnWidthChanged: the width is carried over and only the height is taken
            // from the height observer.
            EddSize size = (EddSize)this.Value;
            EddSize newSize = new EddSize(
               size.Width,
               (EddSizeType)this._HeightObserver.Value);

            if (!size.Equals(newSize))
            {
               this.SetValueInternal(newSize);
            }
         }
         catch (Exception ex)
         {
            // A failed cast leaves the current size unchanged; the error is only logged.
            Log.Error(this, "Failed to parse height value.", ex);
         }
      }
      #endregion - Intern -
   }
}
