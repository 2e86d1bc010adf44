/*
 * Initialize outcomes, numbered 0 to 3, with SUCCEEDED as 0.
 */
namespace Triton {

public enum EnvironmentError {
  SUCCEEDED,
  NO_RESOURCE_LOADER,
  RESOURCE_PATH_UNREADABLE,
  NO_DEVICE
}

}
