/*
 * Checks through xUnit that a Triton Environment keeps what it is given: lights, fog visibility,
 * texture maps with their matrices, camera and projection matrices, config options and
 * breaking-wave parameters. Each test builds its own Environment in a using block so the native
 * object is freed at the end, and reads native results back through the array and float helpers or
 * TestKit. The last test expects each null reference argument to surface as an
 * ArgumentNullException.
 */
using System;
using Triton;
using Xunit;

public class EnvironmentTests {
  // A view matrix, in OpenGL's column order, of a camera at (10, 20, 30) turned 90 degrees about z.
  static readonly double[] TurnedCamera = { 0, -1, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0, -20, 10, -30, 1 };

  [Fact]
  public void LightAndVisibilityAreKept() {
    using (var env = new Triton.Environment()) {
      env.SetDirectionalLight(new Vector3(0, 0, 1), new Vector3(1, 0.9, 0.8));
      env.SetAmbientLight(new Vector3(0.1, 0.2, 0.3));
      Assert.Equal(new double[] { 0, 0, 1 }, TestKit.Xyz(env.GetLightDirection()));
      Assert.Equal(new double[] { 1, 0.9, 0.8 }, TestKit.Xyz(env.GetDirectionalLightColor()));
      Assert.Equal(new double[] { 0.1, 0.2, 0.3 }, TestKit.Xyz(env.GetAmbientLightColor()));
      env.SetAboveWaterVisibility(5000, new Vector3(0.7, 0.7, 0.7));
      env.SetBelowWaterVisibility(20, new Vector3(0, 0.2, 0.3));
      // A one-element native double array serves as the output slot for the visibility distance,
      // reused for both the above-water and below-water readings.
      SWIGTYPE_p_double visibility = TritonEnvironment.new_doubleArray(1);
      var fog = new Vector3();
      env.GetAboveWaterVisibility(visibility, fog);
      Assert.Equal(5000, TritonEnvironment.doubleArray_getitem(visibility, 0));
      Assert.Equal(0.7, fog.x);
      env.GetBelowWaterVisibility(visibility, fog);
      Assert.Equal(20, TritonEnvironment.doubleArray_getitem(visibility, 0));
      Assert.Equal(new double[] { 0, 0.2, 0.3 }, TestKit.Xyz(fog));
    }
  }

  [Fact]
  public void MapsKeepTheirHandlesAndMatrices() {
    using (var env = new Triton.Environment()) {
      env.SetEnvironmentMap(new IntPtr(1), new Matrix3(5, 0, 0, 0, 1, 0, 0, 0, 1));
      Assert.Equal(new IntPtr(1), env.GetEnvironmentMap());
      Assert.Equal(5, TritonOcean.floatp_value(env.GetEnvironmentMapMatrix().ToFloatArray()));
      // Setting a map without a matrix is expected to reset its matrix, so the first element goes
      // from 5 back to 1.
      env.SetEnvironmentMap(new IntPtr(2));
      Assert.Equal(1, TritonOcean.floatp_value(env.GetEnvironmentMapMatrix().ToFloatArray()));
      env.SetHeightMap(new IntPtr(3), new Matrix4(1, 0, 0, 7, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1));
      Assert.Equal(new IntPtr(3), env.GetHeightMap());
      Assert.Equal(7, TestKit.Read(env.GetHeightMapMatrix().GetRow(0), 4)[3]);
      Assert.Equal(1, env.GetPlanarReflectionDisplacementScale());
      // The first call sets the displacement scale to 0.5; the second omits it, and the test
      // expects 0.5 to remain rather than the earlier 1.
      env.SetPlanarReflectionMap(new IntPtr(4), new Matrix3(), 0.5f);
      env.SetPlanarReflectionMap(new IntPtr(5), new Matrix3(2, 0, 0, 0, 2, 0, 0, 0, 2));
      Assert.Equal(new IntPtr(5), env.GetPlanarReflectionMap());
      Assert.Equal(2, TritonOcean.floatp_value(env.GetPlanarReflectionMapMatrix().ToFloatArray()));
      Assert.Equal(0.5f, env.GetPlanarReflectionDisplacementScale());
    }
  }

  [Fact]
  public void CameraMatricesGivePositionAndAxes() {
    using (var env = TestKit.NewEnvironment(CoordinateSystem.FLAT_YUP)) {
      env.SetCameraMatrix(TestKit.Doubles(TurnedCamera));
      Assert.Equal(TurnedCamera, TestKit.Read(env.GetCameraMatrix(), 16));
      // Read in column order, the rotation rows are (0,1,0), (-1,0,0), (0,0,1) with translation
      // (-20,10,-30); the point that maps to the view origin is (10,20,30).
      Assert.Equal(new double[] { 10, 20, 30 }, TestKit.Read(env.GetCameraPosition(), 3));
      // The right vector is the first rotation row, (0,1,0); in this flat y-up system the up
      // vector is expected to be world y.
      Assert.Equal(new double[] { 0, 1, 0 }, TestKit.Xyz(env.GetRightVector()));
      Assert.Equal(new double[] { 0, 1, 0 }, TestKit.Xyz(env.GetUpVector()));
      env.SetSeaLevel(-3);
      Assert.Equal(-3, env.GetSeaLevel());
      Assert.Equal(1, env.GetWorldUnits());
      env.SetWorldUnits(0.3048);
      Assert.Equal(0.3048, env.GetWorldUnits());
    }
    using (var env = TestKit.NewEnvironment(CoordinateSystem.GEOCENTRIC_ZUP)) {
      // A z translation of -7e6 puts the camera at (0,0,7e6), so the geocentric up vector is the
      // normalized position (0,0,1); z is rounded because normalizing can leave a tiny error.
      env.SetCameraMatrix(TestKit.Doubles(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, -7e6, 1));
      Vector3 up = env.GetUpVector();
      Assert.Equal(new double[] { 0, 0, 1 }, new[] { up.x, up.y, Math.Round(up.z, 9) });
    }
  }

  [Fact]
  public void CullSphereTestsTheFrustumOfProjectionTimesCamera() {
    using (var env = new Triton.Environment()) {
      // With identity matrices the frustum is the cube from -1 to 1: at x 1.2 the sphere reaches
      // 0.7 and overlaps, while at 1.6 it starts at 1.1 and lies outside.
      Assert.False(env.CullSphere(new Vector3(1.2, 0, 0), 0.5));
      Assert.True(env.CullSphere(new Vector3(1.6, 0, 0), 0.5));
      env.SetCameraMatrix(TestKit.Doubles(TurnedCamera));
      env.SetProjectionMatrix(TestKit.Doubles(0.1, 0, 0, 0, 0, 0.1, 0, 0, 0, 0, 0.1, 0, 0, 0, 0, 1));
      Assert.Equal(0.1, TestKit.Read(env.GetProjectionMatrix(), 16)[0]);
      // The turned camera maps (10,20,38) to view (0,0,8), which the 0.1 scale brings to 0.8; at z
      // 41 the view depth is 11, so radius 2 reaches 0.9 and overlaps, while radius 0.5 only
      // reaches 1.05 and is culled.
      Assert.False(env.CullSphere(new Vector3(10, 20, 38), 1));
      Assert.False(env.CullSphere(new Vector3(10, 20, 41), 2));
      Assert.True(env.CullSphere(new Vector3(10, 20, 41), 0.5));
      Assert.True(env.CullSphere(new Vector3(0, 0, 0), 1));
    }
  }

  [Fact]
  public void ConfigOptionsAndOpenMPAreKept() {
    using (var env = new Triton.Environment()) {
      Assert.Equal("", env.GetConfigOption("never-set"));
      env.SetConfigOption("fft-size", "256");
      env.SetConfigOption("fft-size", "512");
      env.SetConfigOption("spray", "no");
      Assert.Equal("512", env.GetConfigOption("fft-size"));
      Assert.Equal("no", env.GetConfigOption("spray"));
      env.EnableOpenMP(true);
      Assert.True(env.GetOpenMPEnabled());
    }
  }

  [Fact]
  public void BreakingWavesDeriveSpeedPhaseAndExpK() {
    using (var env = new Triton.Environment())
    using (var parameters = new BreakingWavesParameters()) {
      Assert.Equal(0, parameters.GetSpeed());
      Assert.Equal(0, parameters.GetPhaseConstant());
      Assert.Equal(0, parameters.GetExpK());
      parameters.SetWavelength(20);
      parameters.SetSurgeDepth(5);
      parameters.SetSteepness(0.5f);
      parameters.SetAmplitude(1.5f);
      parameters.SetWavelengthVariance(2);
      parameters.SetSteepnessVariance(0.1f);
      parameters.SetWaveDirection(new Vector3(1, 0, 0));
      // Deep-water speed is sqrt(g·L/2π): with L 20 this is about 5.588, giving a phase constant
      // of about 1.756, and with surge depth 5, expK is exp(-π/2) ≈ 0.208.
      double speed = Math.Sqrt(9.81 * 20 / (2 * Math.PI));
      Assert.Equal(speed, parameters.GetSpeed(), 4);
      Assert.Equal(speed * 2 * Math.PI / 20, parameters.GetPhaseConstant(), 4);
      Assert.Equal(Math.Exp(-2 * Math.PI * 5 / 20), parameters.GetExpK(), 4);
      env.SetBreakingWavesParameters(parameters);
      // Changing the block after handing it over is expected not to reach what the environment
      // stored, which still reads wavelength 20.
      parameters.SetWavelength(1);
      BreakingWavesParameters kept = env.GetBreakingWavesParameters();
      Assert.Equal(20, kept.GetWavelength());
      Assert.Equal(new float[] { 5, 0.5f, 1.5f, 2, 0.1f }, new[] { kept.GetSurgeDepth(), kept.GetSteepness(), kept.GetAmplitude(), kept.GetWavelengthVariance(), kept.GetSteepnessVariance() });
      Assert.Equal(1, kept.GetWaveDirection().x);
    }
  }

  [Fact]
  public void NullReferenceArgumentsThrow() {
    using (var env = new Triton.Environment()) {
      var v = new Vector3();
      var blank = new Action[] {
        () => env.SetDirectionalLight(v, null), () => env.SetAmbientLight(null),
        () => env.SetAboveWaterVisibility(1, null), () => env.GetAboveWaterVisibility(null, null),
        () => env.SetBelowWaterVisibility(1, null), () => env.GetBelowWaterVisibility(null, null),
        () => env.SetEnvironmentMap(IntPtr.Zero, null), () => env.SetHeightMap(IntPtr.Zero, null),
        () => env.SetPlanarReflectionMap(IntPtr.Zero, null), () => env.SetPlanarReflectionMap(IntPtr.Zero, null, 1),
        () => env.CullSphere(null, 1), () => new BreakingWavesParameters().SetWaveDirection(null),
        () => env.SetBreakingWavesParameters(null)
      };
      foreach (Action call in blank) Assert.Throws<ArgumentNullException>(call);
    }
  }
}
