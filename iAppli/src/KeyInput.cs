using Sce.PlayStation.Core.Input;

namespace iAppli {
/// <summary>
/// One pad button and the phone key that it sends.
/// </summary>
public class KeyInput {
  public readonly GamePadButtons Button;
  public readonly int Key;

  public KeyInput (GamePadButtons button, int key) {
    Button = button;
    Key = key;
  }
}
}
