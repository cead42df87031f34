/*
 * Adds a display-area switch to the standard visibility rule: when it is off the image is
 * invisible whatever else holds, and each assignment rechecks visibility at once.
 */
using ZenbeFen.GenericUI.Data;

namespace ZenbeFen.GenericUI.Logic.EddEntities {
  public class EddImageEntityStateController: EddEntityStateController {
    #region Constructors & Destructor & Overrides

    public EddImageEntityStateController(GenericUI.EddEntities.IEddEntity entity):
      base(entity) {
      _DisplayAreaImagesVisible = true;
    }

    #endregion	

    #region Properties

    public bool DisplayAreaImagesVisible {
      set {
        _DisplayAreaImagesVisible = value;
        SetEntityVisibility();
      }
    }

    #endregion

    #region Protected methods

    protected override bool CalculateVisibility() {
      // The base conditions are evaluated only while the switch is on.
      return _DisplayAreaImagesVisible ? base.CalculateVisibility() : false;
    }

    #endregion

    #region Fields

    private bool _DisplayAreaImagesVisible;

    #endregion
  }
}
