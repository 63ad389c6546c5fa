// Stand-ins for the FPS kit's player and gun scripts: GamePlay only switches their enabled flag.
using UnityEngine;

public class FPSController : MonoBehaviour
{
}

public class FPSInputController : MonoBehaviour
{
}

public class GunHanddle : MonoBehaviour
{
}
