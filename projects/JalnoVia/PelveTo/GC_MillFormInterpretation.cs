/*
 * Declares a contract for reading and setting how a milling form is interpreted, its virtual
 * corner radius, and building an alternate profile.
 */
namespace JalnoVia.PelveTo {
  public interface GC_MillFormInterpretation {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    global::System.Runtime.InteropServices.HandleRef GetInterfaceCPtr();
    gc_teMillFormType GetMillFormType();
    void SetMillFormType(gc_teMillFormType val);
    /// <summary>
    /// The flag selects the unit basis of the returned radius; the parameterless overload takes no
    /// such choice from the caller.
    /// </summary>
    double GetVirtualCornerRad(bool bAsPartUnits);
    double GetVirtualCornerRad();
    void SetVirtualCornerRad(double val);
    void CreateAlternateProfile(global::System.IntPtr path);
  }
}
