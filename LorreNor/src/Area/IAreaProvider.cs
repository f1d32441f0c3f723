/*
 * Maps an area name to its numeric identifier of type long.
 */
namespace LorreNor.Area
{
    public interface IAreaProvider
    {
        long GetAreaId(string areaName);
    }
}
