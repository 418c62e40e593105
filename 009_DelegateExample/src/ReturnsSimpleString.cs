namespace DelegateExample
{
    // No arguments and returns a string ----
    internal delegate string ReturnsSimpleString();
}
