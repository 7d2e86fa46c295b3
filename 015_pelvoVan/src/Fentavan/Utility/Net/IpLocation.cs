/*
 * Holds an IP address string together with its country and local-area text. Each is a settable
 * property with no validation.
 */
namespace Fentavan.Utility.Net
{
   public class IpLocation
    {
       private string _ip;
       public string Ip
       {
           get { return _ip; }
           set { _ip = value; }
       }

       private string _country;
       public string Country
       {
           get { return _country; }
           set { _country = value; }
       }

       private string _local;
       public string Local
       {
           get { return _local; }
           set { _local = value; }
       }
    }
}
