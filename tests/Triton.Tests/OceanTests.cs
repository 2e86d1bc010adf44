/*
 * Tests how an Ocean is built on an initialized Environment, how its settings round-trip, and how
 * it answers surface queries. SwellAt gives the expected height of the single swell several tests
 * add, and Height reads a height back through a native float. Drawing and UpdateSimulation set the
 * simulation time before each height check. Flat and geocentric coordinate systems are both
 * checked for ray queries, reflection matrices and the camera-above-water test.
 */
using System;
using Triton;
using Xunit;

public class OceanTests {
  // Swell of wavelength 100 m and height 2 m along x: the surface at x and time t, about sea level.
  static double SwellAt(double x, double t) {
    // The amplitude is 1, half the 2 m height, and the angular frequency comes from deep-water
    // dispersion, ω = sqrt(g·k). At x=30, t=0 the phase is 0.6π, so the result is cos(108°) ≈
    // -0.309.
    double k = 2 * Math.PI / 100;
    return 1 * Math.Cos(k * x - Math.Sqrt(9.81 * k) * t);
  }

  static float Height(Ocean ocean, Vector3 point, Vector3 direction, Vector3 normal) {
    // GetHeight writes its result through a native float pointer, so one is allocated here and
    // read back after the call succeeds.
    SWIGTYPE_p_float height = TritonOcean.new_floatp();
    Assert.True(ocean.GetHeight(point, direction, height, normal));
    return TritonOcean.floatp_value(height);
  }

  [Fact]
  public void CreateGivesAnOceanToTune() {
    // The environment's sea level is set before Create, and GetEnvironment on the new ocean must
    // report it back.
    using (var env = TestKit.NewEnvironment(CoordinateSystem.FLAT_ZUP)) {
      env.SetSeaLevel(4);
      Ocean ocean = Ocean.Create(env, WaterModelTypes.JONSWAP, true, true);
      Assert.Equal(4, ocean.GetEnvironment().GetSeaLevel());
      Assert.Equal("none", ocean.GetFFTName());
      ocean.SetChoppiness(1.5f);
      ocean.SetLoopingPeriod(30);
      ocean.SetDepthOffset(0.01f);
      ocean.SetDisplacementDampingDistance(1e5);
      ocean.SetPlanarReflectionBlend(0.4f);
      ocean.SetRefractionColor(new Vector3(0, 0.1, 0.2));
      ocean.SetDepth(25, new Vector3(0, 0, 1));
      ocean.EnableWireframe(true);
      ocean.EnableSpray(true);
      // Each setter is read back, and these float values must come back exactly.
      Assert.Equal(new[] { 1.5f, 30, 0.01f, 0.4f }, new[] { ocean.GetChoppiness(), ocean.GetLoopingPeriod(), ocean.GetDepthOffset(), ocean.GetPlanarReflectionBlend() });
      Assert.Equal(1e5, ocean.GetDisplacementDampingDistance());
      Assert.Equal(0.2, ocean.GetRefractionColor().z);
      var floor = new Vector3();
      // GetDepth returns the depth and also writes the floor normal into the vector it is given.
      Assert.Equal(25, ocean.GetDepth(floor));
      Assert.Equal(1, floor.z);
      Assert.True(ocean.SprayEnabled());
      Assert.NotNull(ocean.GetWakeManager());
      // The shorter Create overloads must also return an ocean.
      Assert.NotNull(Ocean.Create(env, WaterModelTypes.PHILLIPS, false));
      Assert.NotNull(Ocean.Create(env, WaterModelTypes.PIERSON_MOSKOWITZ));
      Assert.NotNull(Ocean.Create(env));
    }
  }

  [Fact]
  public void CreateNeedsAnInitializedEnvironment() {
    // Create returns null for a null environment, for one never initialized, and for one whose
    // Initialize was given no resource loader.
    Assert.Null(Ocean.Create(null));
    using (var env = new Triton.Environment()) {
      Assert.Null(Ocean.Create(env));
      env.Initialize(CoordinateSystem.FLAT_ZUP, Renderer.OPENGL, null);
      Assert.Null(Ocean.Create(env));
    }
    // An Ocean built directly has no environment, so it has no wake manager and its queries return
    // false.
    using (var alone = new Ocean()) {
      Assert.Null(alone.GetEnvironment());
      Assert.Null(alone.GetWakeManager());
      Assert.False(alone.SetPatchShader(0, 12, 0, false));
      Assert.False(alone.GetIntersection(new Vector3(), new Vector3(0, 0, -1), new Vector3()));
    }
  }

  [Fact]
  public void DrawingMovesTheSimulationTime() {
    using (var env = TestKit.NewEnvironment(CoordinateSystem.FLAT_ZUP)) {
      env.AddSwell(100, 2, 0);
      Ocean ocean = Ocean.Create(env);
      Vector3 point = new Vector3(30, 0, 50), down = new Vector3(0, 0, -1), normal = new Vector3();
      Assert.Equal(SwellAt(30, 0), Height(ocean, point, down, normal), 5);
      // Draw's first argument sets the simulation time outright rather than adding to it.
      ocean.Draw(2.5, true, true, true);
      Assert.Equal(SwellAt(30, 2.5), Height(ocean, point, down, normal), 5);
      ocean.Draw(4, true);
      ocean.Draw(3, true, false);
      ocean.Draw(1);
      // After draws at 4, 3 and 1, the height matches t=1 and not the 8 the three times add up to.
      Assert.Equal(SwellAt(30, 1), Height(ocean, point, down, normal), 5);
      ocean.UpdateSimulation(7);
      // UpdateSimulation moves the time the same way without drawing.
      Assert.Equal(SwellAt(30, 7), Height(ocean, point, down, normal), 5);
      Assert.True(ocean.SetPatchShader(7, 24, 0, true, TestKit.Doubles(new double[16])));
      ocean.UnsetPatchShader(7, new TBoundingBox());
      ocean.UnsetPatchShader(7);
      ocean.UnsetPatchShader();
      Assert.NotNull(ocean.GetShaderObject(Shaders.WATER_SURFACE_PATCH));
      Assert.Equal(0u, ocean.GetNumTriangles());
      ocean.D3D9DeviceLost();
      ocean.D3D9DeviceReset();
      ocean.Lock();
      ocean.Unlock();
    }
  }

  [Fact]
  public void QueriesCastRaysOntoTheSea() {
    using (var env = TestKit.NewEnvironment(CoordinateSystem.FLAT_YUP)) {
      env.SetSeaLevel(2);
      env.SimulateSeaState(3, 1.25);
      Ocean ocean = Ocean.Create(env);
      var at = new Vector3();
      // The ray falls 10 in y to reach sea level 2 after 5 steps of its direction, so x goes from
      // 5 to 10 and z stays 7.
      Assert.True(ocean.GetIntersection(new Vector3(5, 12, 7), new Vector3(1, -2, 0), at));
      Assert.Equal(new double[] { 10, 2, 7 }, TestKit.Xyz(at));
      var normal = new Vector3();
      // The height below (0,10,0) is sea level, with an upward normal along y.
      Assert.Equal(2, Height(ocean, new Vector3(0, 10, 0), new Vector3(0, -1, 0), normal));
      Assert.Equal(new double[] { 0, 1, 0 }, TestKit.Xyz(normal));
      // An upward ray and a horizontal height query both miss the sea.
      Assert.False(ocean.GetIntersection(new Vector3(0, 10, 0), new Vector3(0, 1, 0), at));
      Assert.False(ocean.GetHeight(new Vector3(0, 10, 0), new Vector3(1, 0, 0), TritonOcean.new_floatp(), normal, true, true, true, true));
      // The heading is the second argument given to SimulateSeaState.
      Assert.Equal(1.25, ocean.GetWaveHeading(), 5);
      var reflection = new Matrix4();
      env.SetProjectionMatrix(TestKit.Doubles(2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 1));
      env.SetCameraMatrix(TestKit.Doubles(3, 0, 0, 0, 0, 3, 0, 0, 0, 0, 3, 0, 0, 0, 0, 1));
      var texture = new Matrix3();
      Assert.True(ocean.ComputeReflectionMatrices(reflection, texture));
      // Row 1 mirrors y about sea level 2, because y' = -y + 4 = 2·2 - y, while row 0 keeps x
      // unchanged.
      Assert.Equal(new double[] { 0, -1, 0, 4 }, TestKit.Read(reflection.GetRow(1), 4));
      Assert.Equal(new double[] { 1, 0, 0, 0 }, TestKit.Read(reflection.GetRow(0), 4));
      Assert.Equal(6, TritonOcean.floatp_value(texture.ToFloatArray()));
    }
    using (var env = TestKit.NewEnvironment(CoordinateSystem.GEOCENTRIC_ZUP)) {
      env.SetSeaLevel(10);
      Ocean ocean = Ocean.Create(env);
      var normal = new Vector3();
      // In geocentric mode the height straight below a point on the z axis is the sea level of 10,
      // and the normal points along z.
      Assert.Equal(10, Height(ocean, new Vector3(0, 0, 7e6), new Vector3(0, 0, -1), normal));
      Assert.Equal(1, normal.z, 9);
      var at = new Vector3();
      Assert.True(ocean.GetIntersection(new Vector3(0, 0, 0), new Vector3(1, 0, 0), at));
      // A ray from the origin along x hits at 6378147, which is 10 beyond the 6378137 the camera
      // test below uses.
      Assert.Equal(6378147, at.x, 6);
      Assert.False(ocean.GetIntersection(new Vector3(0, 0, 7e6), new Vector3(1, 0, 0), at));
      // Reflection matrices are not available in geocentric mode.
      Assert.False(ocean.ComputeReflectionMatrices(new Matrix4(), new Matrix3()));
    }
  }

  [Fact]
  public void CameraIsAboveOrBelowTheSwell() {
    using (var env = TestKit.NewEnvironment(CoordinateSystem.FLAT_ZUP)) {
      env.AddSwell(100, 2, 0);
      Ocean ocean = Ocean.Create(env);
      // The swell is a crest of 1 at x=0 and a trough of -1 at x=50, where the phase is π. The
      // translations place the camera at height 0.5, which is below the crest but above the
      // trough.
      env.SetCameraMatrix(TestKit.Doubles(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, -0.5, 1));
      Assert.False(ocean.IsCameraAboveWater());
      env.SetCameraMatrix(TestKit.Doubles(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, -50, 0, -0.5, 1));
      Assert.True(ocean.IsCameraAboveWater());
    }
    using (var env = TestKit.NewEnvironment(CoordinateSystem.GEOCENTRIC_YUP)) {
      Ocean ocean = Ocean.Create(env);
      // The camera is 3 beyond 6378137, so raising the sea level to 5 puts it under the water.
      env.SetCameraMatrix(TestKit.Doubles(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, -6378137 - 3, 0, 0, 1));
      Assert.True(ocean.IsCameraAboveWater());
      env.SetSeaLevel(5);
      Assert.False(ocean.IsCameraAboveWater());
    }
  }

  [Fact]
  public void NullReferenceArgumentsThrow() {
    using (var env = TestKit.NewEnvironment(CoordinateSystem.FLAT_ZUP)) {
      Ocean ocean = Ocean.Create(env);
      var v = new Vector3(0, 0, 1);
      // Each lambda passes null for one reference argument, and Assert.Throws requires exactly
      // ArgumentNullException.
      var blank = new Action[] {
        () => ocean.GetDepth(null), () => ocean.SetDepth(1, null), () => ocean.SetRefractionColor(null),
        () => ocean.GetHeight(null, v, null, v), () => ocean.GetHeight(v, null, null, v), () => ocean.GetHeight(v, v, null, null, true),
        () => ocean.GetIntersection(v, v, null), () => ocean.GetIntersection(null, v, v),
        () => ocean.ComputeReflectionMatrices(null, new Matrix3()), () => ocean.ComputeReflectionMatrices(new Matrix4(), null)
      };
      foreach (Action call in blank) Assert.Throws<ArgumentNullException>(call);
    }
  }
}
