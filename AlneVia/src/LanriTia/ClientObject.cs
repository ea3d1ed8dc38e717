/*
 * Shared sample store, capped by window size ClientDataCount, fifteen samples.
 */
namespace LanriTia
{
  public class ClientObject
  {
    public static int ClientDataCount = 15;
    public static ClientObjects ClientData = new ClientObjects();
  }
}
