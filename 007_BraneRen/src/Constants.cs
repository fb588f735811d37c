/*
 * Holds the shared service namespace URI as a compile-time constant.
 */
namespace BraneRen
{
  public class Constants
  {
    public const string Namespace = "https://alvodex.example/services/";
  }

}
