using System;

/// <summary>
/// used to deginate that we do not have an associated name for this type of state we found
/// </summary>
public class UnknownAttribute : System.Attribute
{
}

/// <summary>
/// Associates a display name with an enum field.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class FieldNameAttribute : System.Attribute
{
	private string value;

	public FieldNameAttribute(string fieldName)
	{
		value = fieldName;
		// Defaults to true, so any field that omits HasBattery is treated as having a battery.
		HasBattery = true;
	}

	public string Value
	{
		get
		{
			return value;
		}
	}

	public bool HasBattery { get; set; }
}
