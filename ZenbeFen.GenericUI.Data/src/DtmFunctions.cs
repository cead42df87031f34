/*
 * Collection of function buttons kept twice: a Hashtable for lookup by function id, and an
 * ArrayList that keeps the order of Append calls for lookup by position and for the array copy.
 * Only Append fills them, and it always adds to both, so they hold the same buttons.
 */
using System;
using System.Collections;
using CoDIA.Infrastructure.Text;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Data
{
  public sealed class DtmFunctions
  {
    private readonly Hashtable _Functions;
		
    private readonly ArrayList _FunctionsList;
		
    #region Public Constructors & Methods

    public DtmFunctions()
    {
      _Functions = new Hashtable();
      _FunctionsList = new ArrayList();
    } // ZenbeFen.GenericUI.DtmTypes.DtmFunctions.DtmFunctions()
 
    public int Count
    {
      get
      {
        return _Functions.Count;
      }
    } // ZenbeFen.GenericUI.DtmTypes.DtmFunctions.Count
 
    public void Append(DtmFunctionButton function)
    {
      // A duplicate id fails this contract check before either collection changes, so a rejected
      // append leaves both untouched.
      DbC.Require(this,
        !_Functions.Contains(function.FunctionId),
        new LazyString("Function '", function.FunctionId, "' is already exists in collection"));

      _Functions.Add(function.FunctionId, function);
      _FunctionsList.Add(function);
    } // ZenbeFen.GenericUI.DtmTypes.DtmFunctions.Append(DtmFunctionButton)

    public DtmFunctionButton this[int index]
    {
      get
      {
        DbC.Require(this, 0 <= index && index < _FunctionsList.Count, "index is out of range");
          
        DtmFunctionButton result = _FunctionsList[index] as DtmFunctionButton;

        return result;
      }
    } // ZenbeFen.GenericUI.DtmTypes.DtmFunctions.this[int]

    public DtmFunctionButton this[string name]
    {
      get
      {
        DtmFunctionButton result = null;

        // Lookup matches the exact, case-sensitive id string; an unknown id yields null rather
        // than an exception.
        if (_Functions.Contains(name))
        {
          result = _Functions[name] as DtmFunctionButton;
        }

        return result;
      }
    } // ZenbeFen.GenericUI.DtmTypes.DtmFunctions.this[string]

    public DtmFunctionButton[] FunctiosList
    {
      get
      {
        // ToArray builds a new array on each call, so callers can change it without affecting the
        // collection.
        return (DtmFunctionButton[])_FunctionsList.ToArray(typeof(DtmFunctionButton));
      }
    } // ZenbeFen.GenericUI.DtmTypes.DtmFunctions.FunctiosList

    #endregion // Public Constructors & Methods

  } // class ZenbeFen.GenericUI.DtmTypes.DtmFunctions
} // namespace ZenbeFen.GenericUI.Data
