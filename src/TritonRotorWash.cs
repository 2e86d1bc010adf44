/*
 * Declares TritonRotorWash as an empty class with no members.
 */
namespace Triton {

public class TritonRotorWash {
}

}
