// Stand-in for XNA's sign-in services, which MonoGame lacks and nothing calls.
namespace Microsoft.Xna.Framework.GamerServices;

public static class GamerServices {
}
