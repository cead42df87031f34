/*
 * Describes one transaction: its type, invoke id, request and response frames, communication
 * reference, context and error. The owning TransactionBlock and the success flag have public
 * getters but internal setters, so only this assembly's code, such as TransactionBlock and the
 * converter's SetTransactionSuccessful helper, can change them.
 */
using System;

namespace ZenbeFen.Communication
{
  public class BaseTransactionInfo
  {
    private BaseDefinitions.TRANSACTION_TYPE m_Type;
    private string m_InvokeID;
    private string m_FieldbusFrameRequest = null;
    private string m_FieldbusFrameResponse = null;
    private string m_CommRef = null;
    private BaseContextInfo m_ContextInfo = null;
    private BaseDefinitions.COMMUNICATION_ERROR _CommError;
    private TransactionBlock _TBlock;
    /// <summary>
    /// Starts true; only a failure path, such as parsing a CommunicationError response, sets it to
    /// false.
    /// </summary>
    private bool _bTransactionSuccessful = true;

    public BaseDefinitions.TRANSACTION_TYPE Type
    {
      get { return m_Type; }
      set { m_Type = value; }
    }

    public string InvokeID
    {
      get { return m_InvokeID; }
      set { m_InvokeID = value; }
    }

    public string FieldbusFrameRequest
    {
      get { return m_FieldbusFrameRequest; }
      set { m_FieldbusFrameRequest = value; }
    }

    public string FieldbusFrameResponse
    {
      get { return m_FieldbusFrameResponse; }
      set { m_FieldbusFrameResponse = value; }
    }

    public string CommRef
    {
      get { return m_CommRef; }
      set { m_CommRef = value; }
    }
    public BaseContextInfo ContextInfo
    {
      get { return m_ContextInfo; }
      set { m_ContextInfo = value; }
    }

    public BaseDefinitions.COMMUNICATION_ERROR CommError
    {
      get { return _CommError; }
      set { _CommError = value; }
    }

    public TransactionBlock TBlock
    {
      get { return _TBlock; }
    }

    internal TransactionBlock SetTBlock
    {
      set { _TBlock = value; }
    }

    public bool TransactionSuccessful
    {
      get { return _bTransactionSuccessful; }
    }

    internal bool SetTransactionSuccessful
    {
      set { _bTransactionSuccessful = value; }
    }

    /// <summary>
    /// Generates a fresh GUID string as the invoke id and leaves the request frame null; CommError
    /// starts as UNDEFINED in both constructors.
    /// </summary>
    public BaseTransactionInfo()
    {
      m_InvokeID = Guid.NewGuid().ToString();
      CommError = BaseDefinitions.COMMUNICATION_ERROR.UNDEFINED;
    }

    /// <summary>
    /// Uses the caller's invoke id as given, with no generated fallback when it is null.
    /// </summary>
    public BaseTransactionInfo(string invokeId, string FieldbusFrame)
    {
      m_FieldbusFrameRequest = FieldbusFrame;
      m_InvokeID = invokeId;
      CommError = BaseDefinitions.COMMUNICATION_ERROR.UNDEFINED;
    }
  }
}
