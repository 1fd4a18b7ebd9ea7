namespace Miredex.CCSvr
{

}
