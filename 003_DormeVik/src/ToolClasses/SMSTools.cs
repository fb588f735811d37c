/*
 * Declares one static SMS method with an empty body, so calls do nothing.
 */
namespace DormeVik.ToolClasses
{
    public class SMSTools
    {
        public static void SendClickatellSMS()
        {

        }
    }
}
