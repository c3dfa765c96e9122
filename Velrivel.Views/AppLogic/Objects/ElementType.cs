/*
 * Element kinds without explicit values, so they number from zero in listed order; inserting one
 * shifts all later values.
 */
namespace Velrivel.AppLogic.Objects
{
    public enum ElementType
    {
        Entry,
        Editor,
        Label,
        Header,
        Picker,
        DatePicker,
        Switch,
        Email,
        Phone,
        Number,
        Media,
        ImageUpload,
        ImageView,
        Signature
    }
}
