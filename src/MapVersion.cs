/*
 * Lists three map versions, each with an explicit integer value in order.
 */
namespace RED_StateMachine 
{
    public enum MapVersion
    {
        M2014=0, M2015=1, M2016=2
    }
}
