/*
 * Returns both inbound and outbound XML strings unchanged, exactly as passed in.
 */
namespace pubStandXMLType
{
	public class pubStandXMLType
	{
		public string InTransXML(string inputStr) {
			return inputStr;
		}
		
		public string OutTransXML(string outputStr) {
			return outputStr;
		}
	}
}
