using UnityEngine;

// Level 4's dead end: the same flag, passed to the level's menu the same way.
public class DeadEndlvl4 : DeadEnd {
}
