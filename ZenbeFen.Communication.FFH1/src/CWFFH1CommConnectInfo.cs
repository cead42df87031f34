/*
 * Connection info that passes the connect request document and invoke id unchanged to the base
 * class.
 */
namespace ZenbeFen.Communication.FFH1
{
    public class CWFFH1CommConnectInfo:BaseCommConnectInfo
    {
        public CWFFH1CommConnectInfo(string strConnectRequestDoc, string strInvokeId)
            : base(strConnectRequestDoc, strInvokeId)
        {
        }
    }
}
