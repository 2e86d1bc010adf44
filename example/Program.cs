using System;
using Triton;

class Program {
  static void Main(string[] args) {
    string dir = args.Length > 0 ? args[0] : System.IO.Directory.GetCurrentDirectory();
    using (var loader = new ResourceLoader(dir))
    using (var env = new Triton.Environment()) {
      EnvironmentError result = env.Initialize(CoordinateSystem.FLAT_ZUP, Renderer.OPENGL, loader);
      Console.WriteLine("Initialize(" + loader.GetResourceDirPath() + "): " + result);

      env.SimulateSeaState(5, 0.3);
      SWIGTYPE_p_double speed = TritonEnvironment.new_doubleArray(1), direction = TritonEnvironment.new_doubleArray(1), fetch = TritonEnvironment.new_doubleArray(1);
      env.GetWind(new Vector3(100, 200, 0), speed, direction, fetch);
      Console.WriteLine("Beaufort 5: wind " + TritonEnvironment.doubleArray_getitem(speed, 0).ToString("F2") + " m/s towards " + TritonEnvironment.doubleArray_getitem(direction, 0).ToString("F2") + " rad, maximum wave height " + env.GetMaximumWaveHeight().ToString("F2") + " m");
    }
  }
}
