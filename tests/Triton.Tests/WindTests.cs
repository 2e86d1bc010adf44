/*
 * Tests how wind is derived from sea states, localized fetches and the Douglas scale. Results come
 * back through native doubles, and the Wind helpers round them for exact comparison. Fetches add
 * as vectors, and a sea state or Douglas setting replaces them. The maximum wave height combines
 * the wind with the swells.
 */
using System;
using System.Linq;
using Triton;
using Xunit;

public class WindTests {
  // speed, direction and fetch length
  static double[] Wind(Action<SWIGTYPE_p_double, SWIGTYPE_p_double, SWIGTYPE_p_double> get) {
    // Each output is a one-element native array that the getter fills in.
    SWIGTYPE_p_double speed = TritonEnvironment.new_doubleArray(1), direction = TritonEnvironment.new_doubleArray(1), fetch = TritonEnvironment.new_doubleArray(1);
    get(speed, direction, fetch);
    // Rounding to 9 decimals lets derived values such as 5 from the summed fetches compare
    // exactly.
    return new[] { TestKit.Read(speed, 1)[0], TestKit.Read(direction, 1)[0], TestKit.Read(fetch, 1)[0] }.Select(v => Math.Round(v, 9)).ToArray();
  }

  static double[] Wind(Triton.Environment env, double x, double y, double z) {
    return Wind((s, d, f) => env.GetWind(new Vector3(x, y, z), s, d, f));
  }

  [Fact]
  public void SeaStateGivesWindAndWaveHeight() {
    using (var env = new Triton.Environment()) {
      env.SimulateSeaState(4, 0.5);
      double speed = 0.836 * 8;
      // Sea state 4 gives a speed of 0.836·8 = 6.688, the given direction of 0.5, and no fetch
      // length.
      Assert.Equal(new[] { Math.Round(speed, 9), 0.5, 0 }, Wind(env, 100, -50, 0));
      // For that speed the expected height is 0.22·6.688²/9.81 ≈ 1.003.
      Assert.Equal(0.22 * speed * speed / 9.81, env.GetMaximumWaveHeight(), 4);
    }
  }

  [Fact]
  public void LocalizedFetchAppliesOnlyInsideItsEllipsoid() {
    using (var env = new Triton.Environment())
    using (var fetch = new WindFetch()) {
      fetch.SetWind(10, 1);
      fetch.SetFetchLength(5000);
      fetch.SetLocalization(new Vector3(100, 0, 0), new Vector3(50, 10, 10));
      // Scaled by the radii, the offset (40,5,0) becomes (0.8,0.5,0), and 0.64 + 0.25 ≤ 1, so the
      // point is inside.
      Assert.Equal(new double[] { 10, 1, 5000 }, Wind((s, d, f) => fetch.GetWindAtLocation(new Vector3(140, 5, 0), s, d, f)));
      // An offset of 11 against a radius of 10 is outside, so the speed there is 0.
      Assert.Equal(0, Wind((s, d, f) => fetch.GetWindAtLocation(new Vector3(100, 11, 0), s, d, f))[0]);
      fetch.SetLocalization(new Vector3(100, 0, 0), new Vector3(50, 10, 0));
      // With a z radius of 0, a point at z offset 0 still counts as inside.
      Assert.Equal(10, Wind((s, d, f) => fetch.GetWindAtLocation(new Vector3(140, 5, 0), s, d, f))[0]);
      env.AddWindFetch(fetch);
      // Once the fetch is added to the environment, x=60 is 0.8 radii from the center and gets the
      // wind, while the origin is 2 radii away and gets none.
      Assert.Equal(10, Wind(env, 60, 0, 0)[0]);
      Assert.Equal(new double[] { 0, 0, 0 }, Wind(env, 0, 0, 0));
      fetch.ClearLocalization();
      fetch.ClearFetchLength();
      Assert.Equal(new double[] { 10, 1, 0 }, Wind((s, d, f) => fetch.GetWindAtLocation(new Vector3(), s, d, f)));
    }
  }

  [Fact]
  public void FetchesSumAndSeaStatesReplaceThem() {
    using (var env = new Triton.Environment())
    using (var east = new WindFetch())
    using (var north = new WindFetch()) {
      east.SetWind(3, 0);
      east.SetFetchLength(100);
      north.SetWind(4, Math.PI / 2);
      north.SetFetchLength(300);
      env.AddWindFetch(east);
      env.AddWindFetch(north);
      double[] wind = Wind(env, 0, 0, 0);
      // The fetches add as vectors, 3 east and 4 north, which gives speed 5, heading atan2(4,3),
      // and the larger fetch length of 300.
      Assert.Equal(5, wind[0], 9);
      Assert.Equal(Math.Atan2(4, 3), wind[1], 9);
      Assert.Equal(300, wind[2]);
      // The expected 16 is the square of north's speed 4, not of the summed 5.
      Assert.Equal(0.22 * 16 / 9.81, env.GetMaximumWaveHeight(), 4);
      env.SimulateSeaState(1, 2);
      // SimulateSeaState replaces the fetches with its own wind.
      Assert.Equal(new double[] { 0.836, 2, 0 }, Wind(env, 0, 0, 0));
      env.ClearWindFetches();
      Assert.Equal(0, Wind(env, 0, 0, 0)[0]);
    }
  }

  [Fact]
  public void DouglasScaleSetsWindAndSwell() {
    using (var env = new Triton.Environment()) {
      env.AddSwell(100, 7, 0);
      env.SetDouglasSeaScale(4, 1.5f, 3, 0.25f);
      double[] wind = Wind(env, 0, 0, 0);
      // The speed is the one whose 0.22·v²/g wave height is 2.5.
      Assert.Equal(Math.Sqrt(2.5 * 9.81 / 0.22), wind[0], 9);
      Assert.Equal(1.5, wind[1], 6);
      // The earlier swell of height 7 is not part of the expected total.
      Assert.Equal(2.5 + 1.25, env.GetMaximumWaveHeight(), 4);
      env.SetDouglasSeaScale(6, 0, 0, 0);
      Assert.Equal(6, env.GetMaximumWaveHeight(), 4);
      env.ClearWindFetches();
      env.AddSwell(100, 2, 0);
      env.AddSwell(50, 1, 0);
      // The expected 3 is the sum of the swell heights 2 and 1.
      Assert.Equal(3, env.GetMaximumWaveHeight());
      env.ClearSwells();
      Assert.Equal(0, env.GetMaximumWaveHeight());
    }
  }

  [Fact]
  public void NullReferenceArgumentsThrow() {
    using (var env = new Triton.Environment())
    using (var fetch = new WindFetch()) {
      // Null reference arguments to the environment and fetch methods must throw
      // ArgumentNullException.
      Assert.Throws<ArgumentNullException>(() => env.AddWindFetch(null));
      Assert.Throws<ArgumentNullException>(() => env.GetWind(null, null, null, null));
      Assert.Throws<ArgumentNullException>(() => fetch.SetLocalization(new Vector3(), null));
      Assert.Throws<ArgumentNullException>(() => fetch.SetLocalization(null, new Vector3()));
      Assert.Throws<ArgumentNullException>(() => fetch.GetWindAtLocation(null, null, null, null));
    }
  }
}
