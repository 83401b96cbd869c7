/*
 * Exposes one static value, fetched from APIPINVOKE on every read.
 */
namespace JalnoVia.IntermediateTooling {
public class API {
  public static int kCurPartDataHeaderVers {
    get {
      return APIPINVOKE.kCurPartDataHeaderVers_get();
    } 
  }

  public API() {
  }
}
}
