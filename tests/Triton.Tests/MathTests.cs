/*
 * Checks the native math types through xUnit: Vector3 and Vector4 fields and the dot product,
 * Matrix3 rotations and transpose, Matrix4 transpose and inverse, bounding-box containment, and
 * the raw float and double array helpers. Expected values are worked out by hand from the inputs.
 */
using System;
using Triton;
using Xunit;

public class MathTests {
  static double[] Row(Matrix4 m, int row) {
    return TestKit.Read(m.GetRow(row), 4);
  }

  [Fact]
  public void VectorsAndMatricesDoTheirMath() {
    using (var v3 = new Vector3(1, 2, 3))
    using (var v4 = new Vector4(v3))
    using (var w = new Vector4(2, 0, 1, 5)) {
      v3.y = 4;
      Assert.Equal(4, v3.y);
      // Built from (1,2,3), v4 gets w 1, so the dot with (2,0,1,5) is 2+0+3+5 = 10; because w has
      // a zero y, the earlier change to v3.y cannot affect this result.
      Assert.Equal(2 + 3 + 5, v4.Dot(w));
    }
    using (var r = new Matrix3()) {
      r.FromXYZ(0.3, 0.5, 0.7);
      Assert.Equal(Math.Cos(0.5) * Math.Cos(0.7), TritonOcean.floatp_value(r.ToFloatArray()), 5);
      r.FromRz(Math.PI);
      // Rz(π) has cos π = -1 as its first element, and transposing leaves that element in place.
      Assert.Equal(-1, TritonOcean.floatp_value(r.Transpose().ToFloatArray()), 5);
      r.elem = Matrix3.Identity.elem;
      Assert.Equal(1, TritonOcean.floatp_value(r.ToFloatArray()));
    }
    using (var m = new Matrix4(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16)) {
      m.Transpose();
      // Transposing rows 1..16 makes row 1 the old second column: 2, 6, 10, 14.
      Assert.Equal(new double[] { 2, 6, 10, 14 }, Row(m, 1));
      Assert.Equal(1, TritonOcean.floatp_value(m.ToFloatArray()));
    }
  }

  [Fact]
  public void InverseCramersInvertsAKnownMatrix() {
    using (var m = new Matrix4(2, 1, 0, 3, 1, 1, 0, 0, 0, 0, 4, 0, 0, 0, 0, 1))
    using (var inv = m.InverseCramers()) {
      // The upper-left block [[2,1],[1,1]] has determinant 1 and inverse [[1,-1],[-1,2]]; the
      // translation (3,0) becomes -(1·3, -1·3) = (-3, 3).
      Assert.Equal(new double[] { 1, -1, 0, -3 }, Row(inv, 0));
      Assert.Equal(new double[] { -1, 2, 0, 3 }, Row(inv, 1));
      Assert.Equal(new double[] { 0, 0, 0.25, 0 }, Row(inv, 2));
      Assert.Equal(new double[] { 0, 0, 0, 1 }, Row(inv, 3));
    }
  }

  [Fact]
  public void BoundingBoxContainsItsFacesAndInside() {
    using (var box = new TBoundingBox(new Vector3(-1, -2, -3), new Vector3(1, 2, 3))) {
      Assert.True(box.Contains(new Vector3(0, 0, 0)));
      // A point on a corner counts as inside, so the bounds are inclusive.
      Assert.True(box.Contains(new Vector3(1, -2, 3)));
      Assert.False(box.Contains(new Vector3(1.01, 0, 0)));
      Assert.False(box.Contains(new Vector3(0, 0, -3.01)));
      box.m_vMax = new Vector3(5, 5, 5);
      Assert.True(box.Contains(new Vector3(4, 4, 4)));
      Assert.Equal(-2, box.m_vMin.y);
    }
    using (var empty = new TBoundingBox()) {
      // A default box is expected to collapse to the origin.
      Assert.True(empty.Contains(new Vector3()));
      Assert.False(empty.Contains(new Vector3(0, 0, 0.1)));
    }
  }

  [Fact]
  public void ValueHelpersHoldWhatIsSet() {
    SWIGTYPE_p_float f = TritonOcean.copy_floatp(2.5f);
    Assert.Equal(2.5f, TritonOcean.floatp_value(f));
    TritonOcean.floatp_assign(f, -1f);
    Assert.Equal(-1f, TritonOcean.floatp_value(f));
    TritonOcean.delete_floatp(f);
    SWIGTYPE_p_double a = TritonEnvironment.new_doubleArray(16);
    TritonEnvironment.doubleArray_setitem(a, 2, 7.5);
    Assert.Equal(7.5, TritonEnvironment.doubleArray_getitem(a, 2));
    Assert.Equal(0, TritonEnvironment.doubleArray_getitem(a, 0));
    // Element 2 of the flat array lands in row 0, column 2.
    using (var m = new Matrix4(a)) Assert.Equal(7.5, Row(m, 0)[2]);
    TritonEnvironment.delete_doubleArray(a);
  }

  [Fact]
  public void NullReferenceArgumentsThrow() {
    Assert.Throws<ArgumentNullException>(() => new Vector4(null));
    Assert.Throws<ArgumentNullException>(() => new Vector4().Dot(null));
    Assert.Throws<ArgumentNullException>(() => new TBoundingBox(new Vector3(), null));
    Assert.Throws<ArgumentNullException>(() => new TBoundingBox().Contains(null));
  }
}
