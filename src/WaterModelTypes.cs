/*
 * Lists three wave spectrum models, valued 0, 1 and 2 in order.
 */
namespace Triton {

public enum WaterModelTypes {
  PHILLIPS,
  PIERSON_MOSKOWITZ,
  JONSWAP
}

}
