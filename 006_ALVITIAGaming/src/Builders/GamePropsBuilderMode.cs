/*
 * Layouts for game props builders: one, two or three button rows, or dynamic.
 */
namespace ALVITIA.Gaming.Builders
{
    public enum GamePropsBuilderMode
    {
        OneButtonRow,
        TwoButtonRow,
        ThreeButtonRow,
        Dynamic
    }
}
