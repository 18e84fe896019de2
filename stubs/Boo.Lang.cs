// Stand-in for Boo's runtime (Boo.Lang), which no registry serves: only what the scripts in src/ call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// UnityScript's "text" + value: joins the two as text.
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}
