using System;

/// <summary>
/// Static wrappers around System.Enum that assert the type is an enum before delegating. Because
/// this type is also named Enum, the body writes System.Enum in full.
/// </summary>
public static class Enum
{
    #region Enum static library to access enum functions statically.

    /// <summary>
    ///     Gets an array of the values defined in a enum.
    /// </summary>
    /// <param name="enumType">Type of the enum</param>
    /// <returns>An array of the values defined in a enum</returns>
    public static Array GetValues(Type enumType)
    {
        Log.Assert(enumType.IsEnum);
        return System.Enum.GetValues(enumType);
    }

    /// <summary>
    ///     Gets an array of the names of the constants in a specified enumeration.
    /// </summary>
    /// <param name="enumType">Type of the enum</param>
    /// <returns>An array of the names of the constants in a specified enumeration</returns>
    public static string[] GetNames(Type enumType)
    {
        Log.Assert(enumType.IsEnum);
        return System.Enum.GetNames(enumType);
    }

    /// <summary>
    ///		Returns an indication whether a constant with a specified value exists in an enumeration.
    /// </summary>
    /// <param name="enumType">Type of the enum</param>
    /// <param name="strEnumValue">The string enum within enumType to check.</param>
    /// <returns>True if a constant in enumType has a value equal to strEnumValue; otherwise, False.</returns>
    public static bool IsDefined(Type enumType, string strEnumValue)
    {
        Log.Assert(enumType.IsEnum);
        return System.Enum.IsDefined(enumType, strEnumValue);
    }

    /// <summary>
    ///     Converts the string representation of the name or numeric value of one or more
    ///     enumerated constants to an equivalent enumerated object.
    /// </summary>
    /// <param name="enumType">Type of the enum</param>
    /// <param name="strEnumValue">A string containing the name or value to convert.</param>
    /// <returns>
    ///     An object of type enumType whose value is represented by strEnumValue.
    /// </returns>
    public static object Parse(Type enumType, string strEnumValue)
    {
        Log.Assert(enumType.IsEnum);
        return System.Enum.Parse(enumType, strEnumValue);
    }

    /// <summary>
    ///     Converts the string representation of the name or numeric value of one or more
    ///     enumerated constants to an equivalent enumerated object. Optional parameter
    ///     specifies whether the operation is case-insensitive.
    /// </summary>
    /// <param name="enumType">Type of the enum</param>
    /// <param name="strEnumValue">A string containing the name or value to convert.</param>
    /// <returns>
    ///     An object of type enumType whose value is represented by strEnumValue.
    /// </returns>
    public static object Parse(Type enumType, string strEnumValue, bool ignoreCase)
    {
        Log.Assert(enumType.IsEnum);
        return System.Enum.Parse(enumType, strEnumValue, ignoreCase);
    }

    /// <summary>
    ///     Gets an array of the values defined in a enum.
    /// </summary>
    /// <typeparam name="TEnum">The enum to determine the possible values.</typeparam>
    /// <returns>An array of the values defined in a enum</returns>
    public static TEnum[] GetValues<TEnum>()
    {
        Log.Assert(typeof(TEnum).IsEnum);
        return (TEnum[])System.Enum.GetValues(typeof(TEnum));
    }

    /// <summary>
    ///     Gets an array of the names of the constants in a specified enum.
    /// </summary>
    /// <typeparam name="TEnum">The enum to determine the possible names.</typeparam>
    /// <returns>An array of the names of the constants in enumType.</returns>
    public static string[] GetNames<TEnum>()
    {
        Log.Assert(typeof(TEnum).IsEnum);
        return System.Enum.GetNames(typeof(TEnum));
    }

    /// <summary>
    ///		Counts the number of enumeration constants in an enumeration.
    /// </summary>
    /// <typeparam name="TEnum">The enum to examine.</typeparam>
    /// <returns>The number of enumeration constants in enumType.</returns>
    public static int Count<TEnum>()
    {
        Log.Assert(typeof(TEnum).IsEnum);
        return System.Enum.GetValues(typeof(TEnum)).Length;
    }

    /// <summary>
    ///		Tries to convert the string <paramref name="strEnumValue">value</paramref> to
    ///		its enumerated equivalent of static type <paramref name="enumType"/>.
    /// </summary>
    /// <param name="enumType">The enumerated type to which to convert the value.</param>
    /// <param name="strEnumValue">The value to be converted.</param>
    /// <param name="enumValue">
    ///		This parameter receives the given <paramref name="strEnumValue"> value</paramref>
    ///		expressed as a member of <paramref name="enumType"/>, if the conversion is successful.
    /// </param>
    /// <returns>
    ///		True if the conversion is successful; otherwise, false.
    /// </returns>
    public static bool TryParse(Type enumType, string strEnumValue, out object enumValue)
    {
        Log.Assert(enumType.IsEnum);

        // IsDefined only matches exact names or values, and throws for a null string, so such
        // input never reaches Parse.
        if (System.Enum.IsDefined(enumType, strEnumValue))
        {
            enumValue = System.Enum.Parse(enumType, strEnumValue);
            return true;
        }

        // On failure the out value is the enum's zero value, which may not be a defined member.
        enumValue = System.Activator.CreateInstance(enumType);
        return false;
    }

    /// <summary>
    ///		Tries to convert the string <paramref name="strEnumValue">value</paramref> to
    ///		its enumerated equivalent of static type <paramref name="enumType"/>, ignoring
    ///		the case if <paramref name="ignoreCase">ignoreCase</paramref> is true.
    /// </summary>
    /// <param name="enumType">The enumerated type to which to convert the value.</param>
    /// <param name="strEnumValue">The value to be converted.</param>
    /// <param name="ignoreCase">True to ignore case; false to regard case.</param>
    /// <param name="enumValue">
    ///		This parameter receives the given <paramref name="strEnumValue"> value</paramref>
    ///		expressed as a member of <paramref name="enumType"/>, if the conversion is successful.
    /// </param>
    /// <returns>
    ///		True if the conversion is successful; otherwise, false.
    /// </returns>
    public static bool TryParse(Type enumType, string strEnumValue, bool ignoreCase, out object enumValue)
    {
        Log.Assert(enumType.IsEnum);

        // Uses the three-argument overload below so that a case-insensitive name counts as
        // defined.
        if (IsDefined(enumType, strEnumValue, ignoreCase))
        {
            enumValue = System.Enum.Parse(enumType, strEnumValue, ignoreCase);
            return true;
        }

        enumValue = System.Activator.CreateInstance(enumType);
        return false;
    }

    /// <summary>
    ///		Tries to convert the string <paramref name="strEnumValue">value</paramref> to
    ///		its enumerated equivalent of static type <typeparamref name="TEnum"/>.
    /// </summary>
    /// <typeparam name="TEnum">The enumerated type to which to convert the value.</typeparam>
    /// <param name="strEnumValue">The value to be converted.</param>
    /// <param name="enumValue">
    ///		This parameter receives the given <paramref name="strEnumValue"> value</paramref>
    ///		expressed as a member of <typeparamref name="TEnum"/>, if the conversion is successful.
    /// </param>
    /// <returns>
    ///		True if the conversion is successful; otherwise, false.
    /// </returns>
    public static bool TryParse<TEnum>(string strEnumValue, out TEnum enumValue)
    {
        Log.Assert(typeof(TEnum).IsEnum);

        if (System.Enum.IsDefined(typeof(TEnum), strEnumValue))
        {
            enumValue = (TEnum)System.Enum.Parse(typeof(TEnum), strEnumValue);
            return true;
        }

        enumValue = default(TEnum);
        return false;
    }

    /// <summary>
    ///		Tries to convert the string <paramref name="strEnumValue">value</paramref> to
    ///		its enumerated equivalent of static type <typeparamref name="TEnum"/>, ignoring
    ///		the case if <paramref name="ignoreCase">ignoreCase</paramref> is true.
    /// </summary>
    /// <typeparam name="TEnum">The enumerated type to which to convert the value.</typeparam>
    /// <param name="strEnumValue">The value to be converted.</param>
    /// <param name="ignoreCase">True to ignore case; false to regard case.</param>
    /// <param name="enumValue">
    ///		This parameter receives the given <paramref name="strEnumValue"> value</paramref>
    ///		expressed as a member of <typeparamref name="TEnum"/>, if the conversion is successful.
    /// </param>
    /// <returns>
    ///		True if the conversion is successful; otherwise, false.
    /// </returns>
    public static bool TryParse<TEnum>(string strEnumValue, bool ignoreCase, out TEnum enumValue)
    {
        Log.Assert(typeof(TEnum).IsEnum);

        // With ignoreCase true only names are matched, so a numeric string such as "2" fails here
        // even though Parse would accept it.
        if (IsDefined(typeof(TEnum), strEnumValue, ignoreCase))
        {
            enumValue = (TEnum)System.Enum.Parse(typeof(TEnum), strEnumValue, ignoreCase);
            return true;
        }

        enumValue = default(TEnum);
        return false;
    }

    /// <summary>
    ///		Returns an indication whether a constant with a specified value exists in an enumeration.
    /// </summary>
    /// <param name="enumType">Type of the enum.</param>
    /// <param name="strEnumValue">The value to check in enumType.</param>
    /// <param name="ignoreCase">True to ignore case; false to regard case.</param>
    /// <returns>True if a constant in enumType has a value equal to strEnumValue; otherwise, False.</returns>
    public static bool IsDefined(Type enumType, string strEnumValue, bool ignoreCase)
    {
        if (!ignoreCase)
        {
            return System.Enum.IsDefined(enumType, strEnumValue);
        }
        else
        {
            // Case-insensitive lookup compares names only; numeric strings never match in this
            // branch.
            string[] enumNames = System.Enum.GetNames(enumType);
            foreach (string name in enumNames)
            {
                if (strEnumValue.Equals(name, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    ///		Tries to convert the int <paramref name="intEnumValue">value</paramref> to
    ///		its enumerated equivalent of static type <paramref name="enumType"/>.
    /// </summary>
    /// <param name="enumType">The enumerated type to which to convert the value.</param>
    /// <param name="intEnumValue">The value to be converted.</param>
    /// <param name="enumValue">
    ///		This parameter receives the given <paramref name="intEnumValue"> value</paramref>
    ///		expressed as a member of <paramref name="enumType"/>, if the conversion is successful.
    /// </param>
    /// <returns>
    ///		True if the conversion is successful and intEnumValue is contained in enumType; otherwise, false.
    /// </returns>
    public static bool TryConvertToInt(Type enumType, int intEnumValue, out object enumValue)
    {
        Log.Assert(enumType.IsEnum);

        // Only values defined in the enum pass; for a flags enum, combined bits that are not a
        // single member fail.
        if (System.Enum.IsDefined(enumType, System.Enum.ToObject(enumType, intEnumValue)))
        {
            enumValue = System.Enum.ToObject(enumType, intEnumValue);
            return true;
        }

        enumValue = System.Activator.CreateInstance(enumType);
        return false;
    }

    /// <summary>
    ///		Tries to convert the int <paramref name="intEnumValue">value</paramref> to
    ///		its enumerated equivalent of static type <paramref name="TEnum"/>.
    /// </summary>
    /// <typeparam name="TEnum">The enumerated type to which to convert the value.</typeparam>
    /// <param name="intEnumValue">The value to be converted.</param>
    /// <param name="enumValue">
    ///		This parameter receives the given <paramref name="intEnumValue"> value</paramref>
    ///		expressed as a member of <paramref name="TEnum"/>, if the conversion is successful.
    /// </param>
    /// <returns>
    ///		True if the conversion is successful and intEnumValue is contained in enumType; otherwise, false.
    /// </returns>
    public static bool TryConvertToInt<TEnum>(int intEnumValue, out TEnum enumValue)
    {
        Log.Assert(typeof(TEnum).IsEnum);

        if (System.Enum.IsDefined(typeof(TEnum), System.Enum.ToObject(typeof(TEnum), intEnumValue)))
        {
            enumValue = (TEnum)System.Enum.ToObject(typeof(TEnum), intEnumValue);
            return true;
        }

        enumValue = default(TEnum);
        return false;
    }
    #endregion

    #region Enum static library to access enum functions statically ignoring the enumType.None value!.

    /// <summary>
    ///     Gets an array of the names of the constants in a specified enum, but never returns the original value named 'none'.
    /// </summary>
    /// <param name="enumType">Type of the enum</param>
    /// <returns>An array of the names of the constants in a specified enum</returns>
    public static string[] GetOriginalNames(Type enumType)
    {
        // Skips the first field returned by GetFields and keeps the rest. Which member gets
        // dropped depends on the order GetFields returns, not on any member's name or value.
        Log.Assert(enumType.IsEnum);
        System.Reflection.FieldInfo[] fieldInfoList = enumType.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        // For an enum with members None, A and B this yields two entries.
        int originalLength = fieldInfoList.Length - 1;
        string[] result = new string[originalLength];
        for (int fieldIndex = 0; fieldIndex < originalLength; fieldIndex++)
        {
            System.Reflection.FieldInfo currentField = fieldInfoList[fieldIndex + 1];
            result[fieldIndex] = currentField.Name;
        }

        return result;
    }

    /// <summary>
    ///		Gets an array of the values defined in a enum, but never contains the original 'none' enumType.
    /// </summary>
    /// <param name="enumType">Type of the enum</param>
    /// <returns>An array of the values defined in a enum</returns>
    public static Array GetOriginalValues(Type enumType)
    {
        Log.Assert(enumType.IsEnum);
        System.Reflection.FieldInfo[] fieldInfoList = enumType.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        int originalLength = fieldInfoList.Length - 1;
        object[] result = new object[originalLength];
        for (int fieldIndex = 0; fieldIndex < originalLength; fieldIndex++)
        {
            System.Reflection.FieldInfo currentField = fieldInfoList[fieldIndex + 1];
            // Returns raw underlying values such as boxed ints, not enum-typed objects, so casting
            // an element to the enum type fails.
            result[fieldIndex] = currentField.GetRawConstantValue();
        }

        return result;
    }

    #endregion

    #region Special Enum extensions that work on the global Enum
    /// <summary>
    /// A null variable yields false, while a null flag throws.
    /// </summary>
    public static Boolean HasFlag(this System.Enum variable, System.Enum value)
    {
        if (variable == null)
            return false;

        if (value == null)
            throw new ArgumentNullException("value");

        // The line below can be commented out, if performance is critical,
        // but it is advisable to keep it to preserve consistency with the Enum.HasFlag method (it also does the type-check and throws the same exception).
        if (variable.GetType() != value.GetType())
        {
            throw new ArgumentException(string.Format(
                "Enumeration type mismatch.  The flag is of type '{0}', was expecting '{1}'.", value.GetType(),
                variable.GetType()));
        }

        ulong num = Convert.ToUInt64(value);


        // Both values are widened to ulong, so every bit of the flag must be set. A zero flag
        // always gives true: for example variable 0b0110 with flag 0b0100 gives true.
        return ((Convert.ToUInt64(variable) & num) == num);
    }
    #endregion
}
