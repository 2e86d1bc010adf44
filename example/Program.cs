/*
 * Exercises the bindings end to end. It initializes an environment on a resource directory, sets
 * the sea state and a swell, draws frames and samples heights. It then places a camera and drives
 * a wake generator, printing each result. Values the native side returns through pointers are read
 * from buffers allocated before each call.
 */
using System;
using Triton;

class Program {
  static void Main(string[] args) {
    string dir = args.Length > 0 ? args[0] : System.IO.Directory.GetCurrentDirectory();
    // The nested using blocks dispose the environment first, so the loader it was initialized with
    // outlives it.
    using (var loader = new ResourceLoader(dir))
    using (var env = new Triton.Environment()) {
      EnvironmentError result = env.Initialize(CoordinateSystem.FLAT_ZUP, Renderer.OPENGL, loader);
      Console.WriteLine("Initialize(" + loader.GetResourceDirPath() + "): " + result);

      env.SimulateSeaState(5, 0.3);
      // One-element native buffers receive GetWind's three outputs, and each is read back at index
      // 0.
      SWIGTYPE_p_double speed = TritonEnvironment.new_doubleArray(1), direction = TritonEnvironment.new_doubleArray(1), fetch = TritonEnvironment.new_doubleArray(1);
      env.GetWind(new Vector3(100, 200, 0), speed, direction, fetch);
      Console.WriteLine("Beaufort 5: wind " + TritonEnvironment.doubleArray_getitem(speed, 0).ToString("F2") + " m/s towards " + TritonEnvironment.doubleArray_getitem(direction, 0).ToString("F2") + " rad, maximum wave height " + env.GetMaximumWaveHeight().ToString("F2") + " m");

      env.AddSwell(120, 1.5f, 0.3f);
      Ocean ocean = Ocean.Create(env);
      if (ocean == null) return;
      // Draws frames at 1/30, 2/30 and 3/30 seconds.
      for (int frame = 1; frame <= 3; frame++) ocean.Draw(frame / 30.0);
      SWIGTYPE_p_float height = TritonOcean.new_floatp();
      foreach (double x in new[] { 0.0, 40.0 }) {
        ocean.GetHeight(new Vector3(x, 0, 100), new Vector3(0, 0, -1), height, new Vector3());
        Console.WriteLine("Height at (" + x + ", 0): " + TritonOcean.floatp_value(height).ToString("F3") + " m");
      }
      TritonOcean.delete_floatp(height);
      SWIGTYPE_p_double camera = TritonEnvironment.new_doubleArray(16);
      // Indices 0, 5, 10 and 15 pass i % 5 == 0, which gives an identity matrix; index 14 then
      // becomes -10.
      for (int i = 0; i < 16; i++) TritonEnvironment.doubleArray_setitem(camera, i, i % 5 == 0 ? 1 : 0);
      TritonEnvironment.doubleArray_setitem(camera, 14, -10);
      env.SetCameraMatrix(camera);
      Console.WriteLine("Camera at z " + TritonEnvironment.doubleArray_getitem(env.GetCameraPosition(), 2) + ", above water: " + ocean.IsCameraAboveWater());

      using (var parameters = new WakeGeneratorParameters())
      using (var ship = new WakeGenerator(ocean, parameters)) {
        parameters.length = 50;
        ship.SetParameters(parameters);
        // Seconds 0 to 4 move the ship to x 0, 8, 16, 24 and 32, a step of 8 per second, the same
        // 8 passed as the third argument.
        for (int second = 0; second <= 4; second++) ship.Update(new Vector3(8.0 * second, 0, 0), new Vector3(1, 0, 0), 8, second);
        Vector3 position = ship.GetPosition(), stern = ship.GetSternPosition();
        Console.WriteLine("Ship at x " + position.x + ", stern at x " + stern.x + ", travelled " + ship.GetDistanceTravelled() + " m, wake points " + ship.GetMaxWakeNumber());
      }
    }
  }
}
