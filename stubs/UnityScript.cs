// Stands in for UnityScript's Array: only what squre calls.
namespace UnityScript.Lang;

public class Array : System.Collections.Generic.List<object> {
  public void Push (object item) => Add(item);
  public int length {
    get => Count;
    set => RemoveRange(value, Count - value);
  }
  public override string ToString () => string.Join(",", this);
}
