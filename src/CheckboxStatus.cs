/// <summary>
/// Lists the three states a checkbox value can hold: not checked, indeterminate or checked.
/// </summary>
public enum CheckboxStatus
{
    NotChecked, 
    Indeterminate, 
    Checked
}
