/*
 * Immutable value describing a user by role, name and an OEM flag, with two shared presets: Empty
 * for no login and OemUser for an OEM service login. Ordering, equality and hashing all use the
 * same three fields, so DtmInfo.SetUser treats two instances with equal fields as the same user.
 */
using System;
using ZenbeFen.GenericUI.DtmDataTypes;

namespace ZenbeFen.GenericUI.Data.DtmDataTypes
{
  public class DtmUserInfo : IDtmUserInfo, IComparable
  {
    private readonly DtmUserRole _UserRole;
    private readonly string _UserName;
    private readonly bool _IsOemUser;

    #region Public Methods & Properties

    public static readonly DtmUserInfo Empty = 
      new DtmUserInfo(DtmUserRole.NotLogged, string.Empty, false);

    /// <summary>
    /// Service role with an empty name and the OEM flag set, so it differs from new
    /// DtmUserInfo(DtmUserRole.Service) only in that flag.
    /// </summary>
    public static readonly DtmUserInfo OemUser =
      new DtmUserInfo(DtmUserRole.Service, string.Empty, true);

    public DtmUserInfo(DtmUserRole userRole)
    {
      _UserRole = userRole;
      _UserName = string.Empty;
      _IsOemUser = false;
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmUserInfo.DtmUserInfo(DtmUserRole)

    public DtmUserInfo(DtmUserRole userRole, string userName, bool isOemUser)
    {
      _UserRole = userRole;
      // A null name becomes an empty string so CompareTo, Equals and GetHashCode can call string
      // methods on UserName without a null check.
      _UserName = (userName == null) ? string.Empty : userName;
      _IsOemUser = isOemUser;
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmUserInfo.DtmUserInfo(DtmUserRole, string, bool)

    public DtmUserRole UserRole
    {
      get
      {
        return _UserRole;
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmUserInfo.UserRole

    public string UserName
    {
      get
      {
        return _UserName;
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmUserInfo.UserName

    public bool IsOemUser
    {
      get
      {
        return _IsOemUser;
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmUserInfo.IsOemUser

    #endregion // Public Methods & Properties

    #region IComparable Members

    /// <summary>
    /// Orders by role, then name, then OEM flag, stopping at the first field that differs. A null
    /// argument gives 1 and any object that is not an IDtmUserInfo throws ArgumentException.
    /// Example: two Service users named "a" and "b" tie on role, so the name decides and the result
    /// is negative.
    /// </summary>
    public virtual int CompareTo(object obj)
    {
      int result = 0;

      if (obj == null)
      {
        result = 1;
      }
      else
      {
        if (!(obj is IDtmUserInfo))
        {
          throw new ArgumentException("The 'obj' argument must be of type 'IDtmUserInfo'.");
        }

        IDtmUserInfo UserInfo = (IDtmUserInfo)obj;

        result = this.UserRole.CompareTo(UserInfo.UserRole);

        if (result == 0)
        {
          result = this.UserName.CompareTo(UserInfo.UserName);
          
          if (result == 0)
          {
            // bool.CompareTo puts false before true, so a non-OEM user sorts before an otherwise
            // identical OEM user.
            result = this.IsOemUser.CompareTo(UserInfo.IsOemUser);
          } // if
        } // if
      } // if

      return result;
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmUserInfo.CompareTo(object)

    #endregion // IComparable Members

    #region Object Members

    public override bool Equals(object obj)
    {
      bool result = false;

      // Accepts any IDtmUserInfo, not only this class, and returns false for null or other types
      // instead of throwing as CompareTo does.
      if (obj is IDtmUserInfo)
      {
        IDtmUserInfo UserInfo = (IDtmUserInfo)obj;

        result =
          (this.UserRole == UserInfo.UserRole) &&
          (this.UserName == UserInfo.UserName) &&
          (this.IsOemUser == UserInfo.IsOemUser)
        ;
      } // if

      return result;
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmUserInfo.Equals(object)

    public override int GetHashCode()
    {
      return
        this.UserRole.GetHashCode() ^
        this.UserName.GetHashCode() ^
        this.IsOemUser.GetHashCode();
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmUserInfo.GetHashCode()

    public override string ToString()
    {
      return
        string.Format(
          "UserRole = {0}, UserName = {1}, IsOemUser = {2}",
          this.UserRole, this.UserName, this.IsOemUser
        );
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmUserInfo.ToString()

    #endregion // Object Members

  } // class ZenbeFen.GenericUI.Data.DtmDataTypes.DtmUserInfo
} // namespace ZenbeFen.GenericUI.Data.DtmDataTypes
