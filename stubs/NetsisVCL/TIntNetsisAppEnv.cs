// Stand-in for the Netsis VCL type library (Interop.NetsisVCL_3_0), which ships only with Netsis on Windows:
// the application-environment enum that OAuthItem.LogIn hands to the kernel.
namespace NetsisVCL_3_0
{
    public enum TIntNetsisAppEnv
    {
        neRest
    }
}
