/*
 * How a group's elements are ordered: in sequence or randomly.
 */
namespace esmmobile.enumerate
{
    public enum ElementOrder
    {
        SEQUENTIAL, RANDOM
    }
}
