/*
 * Immutable id of a DD object made of access mode, numeric id and name; ToString gives, for
 * example, "(Level, 7, eSDKAccT_Online)".
 */
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
  public class SDKDDObjectID : ISDKDDObjectID
   {
      private readonly enumSDKAccessType _enAccessType;
      private readonly int _iID;
      private readonly string _strVarName;

      public SDKDDObjectID(enumSDKAccessType enAccessType, int iID, string name)
      {
         _enAccessType = enAccessType;
         _iID = iID;
         _strVarName = name;
      }

      #region ISDKDDObjectID Members

      public enumSDKAccessType AccessMode
      {
         get { return _enAccessType; }
         // These setters satisfy the interface but discard the value, so assignments have no
         // effect.
         set { }
      }

      public int ID
      {
         get { return _iID; }
         set { }
      }

      public string Name
      {
         get { return _strVarName; }
      }

      #endregion

      public override string ToString()
      {
          return "(" + Name + ", " + ID.ToString() + ", " + AccessMode.ToString() + ")";
      }
   }
}
