// Stand-in for the Windows Media Player COM library (WMPLib), which no registry serves.
// TD_Client1 imports the namespace and uses none of its members.
namespace WMPLib
{
}
