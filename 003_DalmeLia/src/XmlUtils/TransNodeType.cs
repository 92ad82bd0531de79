/*
 * Direction of a mapped node; the value 3 equals 1 plus 2.
 */
namespace DalmeLia.XmlUtils
{
    public enum TransNodeType
    {
        SendDataNode = 1,
        RecvDataNode = 2,
        SendAndRecvDataNode = 3
    }
}
