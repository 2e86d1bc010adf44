/*
 * Tests WakeGenerator, which keeps its own copy of the parameters. Each Update changes the
 * position, speed and distance travelled. Clearing wakes or losing the ocean resets the wake count
 * but not the distance. Null arguments must throw.
 */
using System;
using Triton;
using Xunit;

public class WakeTests {
  static WakeGeneratorParameters Ship(double length) {
    var parameters = new WakeGeneratorParameters();
    parameters.length = length;
    parameters.propWash = true;
    parameters.numHullSprays = 4;
    return parameters;
  }

  [Fact]
  public void ShipMovesAndLeavesWakes() {
    using (var env = TestKit.NewEnvironment(CoordinateSystem.FLAT_ZUP))
    using (var parameters = Ship(40))
    using (var ship = new WakeGenerator(Ocean.Create(env), parameters)) {
      // The generator still uses length 40 after this change, because the new value only takes
      // effect through SetParameters.
      parameters.length = 1;
      ship.Update(new Vector3(0, 0, 0), new Vector3(2, 0, 0), 5, 0);
      ship.Update(new Vector3(3, 4, 0), new Vector3(0, 2, 0), 6, 1);
      ship.Update(new Vector3(3, 10, 0), new Vector3(0, 2, 0), 7, 2);
      Assert.Equal(new double[] { 3, 10, 0 }, TestKit.Xyz(ship.GetPosition()));
      // The stern lies 40 behind the position along the heading (0,1), so y is 10 - 40 = -30.
      Assert.Equal(new double[] { 3, -30, 0 }, TestKit.Xyz(ship.GetSternPosition()));
      // The distance is 5 from (0,0) to (3,4) plus 6 from there to (3,10), which gives 11.
      Assert.Equal(11, ship.GetDistanceTravelled());
      // The velocity is the speed given in the last Update.
      Assert.Equal(7, ship.GetVelocity());
      Assert.Equal(3, ship.GetMaxWakeNumber());
      Assert.True(ship.HasPropWash());
      Assert.Equal(4, ship.GetParameters().numHullSprays);
      ship.SetLODDistance(500);
      Assert.Equal(500, ship.GetLODDistance());
      ship.SetParameters(parameters);
      // After SetParameters picks up length 1, the stern is at 10 - 1 = 9.
      Assert.Equal(new double[] { 3, 9, 0 }, TestKit.Xyz(ship.GetSternPosition()));
    }
  }

  [Fact]
  public void ClearedOrOrphanedWakesStopCounting() {
    using (var env = TestKit.NewEnvironment(CoordinateSystem.FLAT_ZUP))
    using (var ship = new WakeGenerator(Ocean.Create(env), Ship(10))) {
      ship.Update(new Vector3(0, 0, 0), new Vector3(1, 0, 0), 5, 0);
      ship.Update(new Vector3(5, 0, 0), new Vector3(1, 0, 0), 5, 1);
      // ClearWakes sets the wake count to 0, but the distance keeps adding the 5-unit moves and
      // reaches 15.
      ship.ClearWakes();
      Assert.Equal(0, ship.GetMaxWakeNumber());
      ship.Update(new Vector3(10, 0, 0), new Vector3(1, 0, 0), 5, 2);
      ship.OceanDestroyed();
      ship.Update(new Vector3(15, 0, 0), new Vector3(1, 0, 0), 5, 3);
      Assert.Equal(1, ship.GetMaxWakeNumber());
      Assert.Equal(15, ship.GetDistanceTravelled());
      Assert.Equal(15, ship.GetPosition().x);
    }
  }

  [Fact]
  public void NullReferenceArgumentsThrow() {
    // A null parameter object throws, while a null ocean is accepted.
    Assert.Throws<ArgumentNullException>(() => new WakeGenerator(null, null));
    using (var ship = new WakeGenerator(null, Ship(10))) {
      Assert.Throws<ArgumentNullException>(() => ship.SetParameters(null));
      Assert.Throws<ArgumentNullException>(() => ship.Update(null, new Vector3(), 1, 0));
      Assert.Throws<ArgumentNullException>(() => ship.Update(new Vector3(), null, 1, 0));
    }
  }
}
