/*
 * Lists parameter input types numbered upward from 1, so String is 1 and SqlDataTable is 11.
 */
namespace EvraNix
{
    public enum EvraNixProcessParameterType
    {
        String = 1,
        Integer,
        Numeric,
        DateTime,
        Combobox,
        RadioButton,
        CheckBox,
        TextArea,
        Date,
        SqlScalar,
        SqlDataTable
    }
}
