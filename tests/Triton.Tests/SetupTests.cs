/*
 * Tests Environment.Initialize and ResourceLoader. A successful Initialize keeps its loader,
 * device pointer, coordinate system, renderer and HDR flag. Each failing setup returns its own
 * error code. Loading a resource depends on the loader's current directory.
 */
using System;
using System.IO;
using Triton;
using Xunit;

public class SetupTests {
  [Fact]
  public void InitializeKeepsTheSetup() {
    using (var loader = new ResourceLoader(TestKit.NewResourceDir()))
    using (var env = new Triton.Environment()) {
      // The device pointer 42 is only an opaque value, and Initialize must return it unchanged.
      Assert.Equal(EnvironmentError.SUCCEEDED, env.Initialize(CoordinateSystem.GEOCENTRIC_YUP, Renderer.DIRECTX_9, loader, new IntPtr(42), true));
      Assert.Equal(loader.GetResourceDirPath(), env.GetResourceLoader().GetResourceDirPath());
      Assert.Equal(new IntPtr(42), env.GetDevice());
      Assert.Equal(CoordinateSystem.GEOCENTRIC_YUP, env.GetCoordinateSystem());
      Assert.True(env.IsGeocentric());
      Assert.Equal(Renderer.DIRECTX_9, env.GetRenderer());
      Assert.True(env.IsDirectX());
      Assert.False(env.IsOpenGL());
      Assert.True(env.GetHDREnabled());
      env.SetLicenseCode("user", "code");
    }
  }

  [Fact]
  public void InitializeReportsEachError() {
    using (var env = new Triton.Environment()) {
      // With a null loader the call fails and no loader is kept.
      Assert.Equal(EnvironmentError.NO_RESOURCE_LOADER, env.Initialize(CoordinateSystem.FLAT_ZUP, Renderer.OPENGL, null));
      Assert.Null(env.GetResourceLoader());
      using (var missing = new ResourceLoader(Path.Combine(TestKit.NewResourceDir(), "absent")))
        Assert.Equal(EnvironmentError.RESOURCE_PATH_UNREADABLE, env.Initialize(CoordinateSystem.FLAT_ZUP, Renderer.OPENGL, missing));
      using (var loader = new ResourceLoader(TestKit.NewResourceDir())) {
        // DirectX needs a device, so IntPtr.Zero fails. The same environment can then succeed with
        // OpenGL, and HDR is off when it is not asked for.
        Assert.Equal(EnvironmentError.NO_DEVICE, env.Initialize(CoordinateSystem.FLAT_ZUP, Renderer.DIRECTX_9, loader, IntPtr.Zero));
        Assert.Equal(EnvironmentError.SUCCEEDED, env.Initialize(CoordinateSystem.FLAT_YUP, Renderer.OPENGL, loader));
        Assert.False(env.GetHDREnabled());
        Assert.Equal(IntPtr.Zero, env.GetDevice());
      }
    }
  }

  [Fact]
  public void LoadResourceReadsFilesUnderTheDirectory() {
    string dir = TestKit.NewResourceDir();
    File.WriteAllText(Path.Combine(dir, "waves.txt"), "swell");
    // The loader starts at a path that does not exist, so loading fails until SetResourceDirPath
    // points it at the temporary directory.
    using (var loader = new ResourceLoader("/nowhere", false)) {
      Assert.False(loader.LoadResource("waves.txt", null, null, true));
      loader.SetResourceDirPath(dir);
      Assert.Equal(dir, loader.GetResourceDirPath());
      Assert.True(loader.LoadResource("waves.txt", null, null, true));
      Assert.False(loader.LoadResource("absent.txt", null, null, true));
      loader.FreeResource(null);
    }
  }
}
