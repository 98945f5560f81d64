// Stand-in for the ads: an empty behaviour; no ad is shown.
public class TumReklamlarınKombini : UnityEngine.MonoBehaviour {}
