using System;
using Triton;

class Program {
  static void Main(string[] args) {
    string dir = args.Length > 0 ? args[0] : System.IO.Directory.GetCurrentDirectory();
    using (var loader = new ResourceLoader(dir))
    using (var env = new Triton.Environment()) {
      EnvironmentError result = env.Initialize(CoordinateSystem.FLAT_ZUP, Renderer.OPENGL, loader);
      Console.WriteLine("Initialize(" + loader.GetResourceDirPath() + "): " + result);
    }
  }
}
