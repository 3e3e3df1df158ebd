/*
 * Tags a class with a name given to the constructor and read back through Name, and AttributeUsage
 * limits it to classes.
 */
namespace esmmobile.inputmethod.common
{
  [System.AttributeUsage (System.AttributeTargets.Class)]
  public class InputMethodAttribute : System.Attribute
  {
    private string name;
    public string Name
    {
      get { return this.name; }
    }

    public InputMethodAttribute(string n)
    {
      this.name = n;
    }
  }
}
