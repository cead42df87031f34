using System;
using ZenbeFen.GenericUI.DtmDataTypes;

namespace ZenbeFen.GenericUI.Data.DtmDataTypes
{
  /// <summary>
  /// Immutable pair of data-source type and state. Ordering, equality and hashing all use both
  /// fields, so two instances with the same pair are interchangeable.
  /// </summary>
  public class DtmDataSourceInfo : IDtmDataSourceInfo, IComparable
  {
    private readonly DtmDataSourceType _DataSourceType;
    private readonly DtmDataSourceState _DataSourceState;

    #region Public Methods & Properties

    /// <summary>
    /// Shared default with both parts Unknown; DtmInfo starts from this value, so a setter call
    /// with another Unknown/Unknown instance raises no change event.
    /// </summary>
    public static readonly DtmDataSourceInfo Empty =
      new DtmDataSourceInfo(
        DtmDataSourceType.Unknown,
        DtmDataSourceState.Unknown);

    public DtmDataSourceInfo(
      DtmDataSourceType dataSourceType, DtmDataSourceState dataSourceState)
    {
      _DataSourceType = dataSourceType;
      _DataSourceState = dataSourceState;
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmDataSourceInfo.DtmDataSourceInfo(DtmDataSourceType, ZenbeFen.GenericUI.DtmDataTypes.DtmDataSourceState)

    public DtmDataSourceType DataSourceType
    {
      get
      {
        return _DataSourceType;
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmDataSourceInfo.DataSourceType

    public DtmDataSourceState DataSourceState
    {
      get
      {
        return _DataSourceState;
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmDataSourceInfo.DataSourceState

    #endregion // Public Methods & Properties

    #region IComparable Members

    // -----------------------------------------------------------------
    /// <summary>
    /// Compare the instance of the <see cref="IDtmDataSourceInfo"/> interface
    ///   with given object and tells if they are the same or different.
    /// </summary>
    /// <param name="obj">
    /// The second object to compare with.
    /// </param>
    /// <returns>
    /// Indicates whether the comparing objects are equal or not equal.
    /// </returns>
    /// <exception cref="ArgumentException">
    /// The <paramref name="obj"/> projection is not an instance
    ///   of <see cref="IDtmDataSourceInfo"/> interface.
    /// </exception>
    public virtual int CompareTo(object obj)
    {
      // Orders by type first and state second, so all states of one type sort together. A null
      // argument sorts before this instance.
      int result = 0;

      if (obj == null)
      {
        result = 1;
      }
      else
      {
        // Any IDtmDataSourceInfo implementation is accepted, not only this class; other types
        // throw instead of returning a value.
        if (!(obj is IDtmDataSourceInfo))
        {
          throw new ArgumentException("The 'obj' argument must be of type 'IDtmDataSourceInfo'.");
        }

        IDtmDataSourceInfo DataSourceInfo = (IDtmDataSourceInfo)obj;

        result = this.DataSourceType.CompareTo(DataSourceInfo.DataSourceType);

        if (result == 0)
        {
          result = this.DataSourceState.CompareTo(DataSourceInfo.DataSourceState);
        } // if
      } // if

      return result;
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmDataSourceInfo.CompareTo(object)

    #endregion // IComparable Members

    #region Object Members

    /// <summary>
    /// Unlike CompareTo, a null or foreign argument yields false rather than an exception.
    /// </summary>
    public override bool Equals(object obj)
    {
      bool result = false;

      if (obj is IDtmDataSourceInfo)
      {
        IDtmDataSourceInfo DataSourceInfo = (IDtmDataSourceInfo)obj;

        result =
          (this.DataSourceType == DataSourceInfo.DataSourceType) &&
          (this.DataSourceState == DataSourceInfo.DataSourceState)
        ;
      } // if

      return result;
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmDataSourceInfo.Equals(object)

    /// <summary>
    /// XOR of the two enum hashes: equal instances hash equally, but swapped numeric values such as
    /// type 1/state 2 and type 2/state 1 collide.
    /// </summary>
    public override int GetHashCode()
    {
      return
        this.DataSourceType.GetHashCode() ^
        this.DataSourceState.GetHashCode();
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmDataSourceInfo.GetHashCode()

    public override string ToString()
    {
      return
        string.Format(
          "DataSourceType = {0}, DataSourceState = {1}",
          this.DataSourceType, this.DataSourceState
        );
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmDataSourceInfo.ToString()

    #endregion // Object Members

  } // class ZenbeFen.GenericUI.Data.DtmDataTypes.DtmDataSourceInfo
} // namespace ZenbeFen.GenericUI.Data.DtmDataTypes
