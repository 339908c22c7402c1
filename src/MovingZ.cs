using UnityEngine;

// The skeletons' and monsters' mover: the same walk along x as the car's, at their own move.
public class MovingZ : Moving {
}
