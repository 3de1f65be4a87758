/*
 * Holds the success and failure status codes as static strings.
 */
namespace PayConfig.Common
{
   public class ConstantString
    {
       public ConstantString() { }
       public static string SUCCESS = "0000";//成功
       public static string ERROR = "0001";//失败
    }
}
