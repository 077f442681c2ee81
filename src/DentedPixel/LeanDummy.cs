/*
 * Declares an empty class with no members in the DentedPixel namespace.
 */
using UnityEngine;

namespace DentedPixel {
	public class LeanDummy {
	}
}
