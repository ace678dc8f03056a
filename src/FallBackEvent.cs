/*
 * Declares a callback type that takes an IpInputBox and an integer flag.
 */
namespace udpconfig {
    public delegate void FallBackEvent(IpInputBox box, int flag);
}
