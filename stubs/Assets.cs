// Stand-ins for the bought and free assets: the image-effect Blur, the outline effect and the touch controls.
// Empty behaviours: the scripts only switch them on and off.
namespace UnityStandardAssets.ImageEffects { public class Blur : UnityEngine.MonoBehaviour {} }
namespace cakeslice { public class OutlineEffect : UnityEngine.MonoBehaviour {} }
public class ETCJoystick : UnityEngine.MonoBehaviour {}
public class ETCDPad : UnityEngine.MonoBehaviour {}
