/*
 * Shared helpers for the tests: unique temporary resource directories, initialized environments,
 * and copying between managed arrays and native double arrays.
 */
using System;
using System.IO;
using Triton;

static class TestKit {
  public static string NewResourceDir() {
    // A new GUID in the name gives each call a directory of its own.
    string dir = Path.Combine(Path.GetTempPath(), "triton-" + Guid.NewGuid());
    Directory.CreateDirectory(dir);
    return dir;
  }

  public static Triton.Environment NewEnvironment(CoordinateSystem cs) {
    var env = new Triton.Environment();
    // The Initialize result is not checked here, so a test that depends on success has to assert
    // it itself.
    env.Initialize(cs, Renderer.OPENGL, new ResourceLoader(NewResourceDir()));
    return env;
  }

  /// <summary>
  /// Each value is copied into a newly allocated native array of the same length.
  /// </summary>
  public static SWIGTYPE_p_double Doubles(params double[] values) {
    SWIGTYPE_p_double p = TritonEnvironment.new_doubleArray(values.Length);
    for (int i = 0; i < values.Length; i++) TritonEnvironment.doubleArray_setitem(p, i, values[i]);
    return p;
  }

  public static double[] Read(SWIGTYPE_p_double p, int count) {
    var values = new double[count];
    for (int i = 0; i < count; i++) values[i] = TritonEnvironment.doubleArray_getitem(p, i);
    return values;
  }

  public static double[] Xyz(Vector3 v) {
    return new[] { v.x, v.y, v.z };
  }
}
