// Stand-in for the .NET Compact Framework's soft input panel (Microsoft.WindowsCE.Forms.InputPanel),
// a Windows Mobile device part that desktop .NET and Mono lack. The forms only create it; it does nothing.
namespace Microsoft.WindowsCE.Forms
{
  public class InputPanel : System.ComponentModel.Component
  {
  }
}
