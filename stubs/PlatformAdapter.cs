// Stand-in for the VR platform's adapter (Evvavo.PlatformAdapter), through which a wrapper's
// members take the logic editor's values and report failures against the object in the scene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Evvavo.PlatformAdapter
{
    /// <summary>
    /// What the logic editor calls for one object.
    /// </summary>
    public abstract class Wrapper
    {
        protected Wrapper(GameObject gameObject)
        {
        }
    }

    /// <summary>
    /// Values that logic holds as text, such as an enum member under its full type path.
    /// </summary>
    public static class DynamicValueDictionary
    {
        private static readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public static void Set(string key, object value)
        {
            _values[key] = value;
        }

        public static bool TryGetValue(string key, out object value)
        {
            return _values.TryGetValue(key, out value);
        }
    }

    public static class Validation
    {
        /// <summary>
        /// A number or numeric text (invariant culture) converts to float or double; an enum value,
        /// or a DynamicValueDictionary key that holds one, to that enum. Anything else fails.
        /// </summary>
        public static bool ValidateAndConvert(object value, Type type, out object converted)
        {
            converted = null;
            if (type == typeof(float) || type == typeof(double))
            {
                if (value is string text && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                {
                    value = number;
                }
                var code = Convert.GetTypeCode(value);
                if (code >= TypeCode.SByte && code <= TypeCode.Decimal)
                {
                    converted = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                }
            }
            else if (type.IsEnum)
            {
                if (value is string key && DynamicValueDictionary.TryGetValue(key, out var stored))
                {
                    value = stored;
                }
                if (value != null && value.GetType() == type)
                {
                    converted = value;
                }
            }
            return converted != null;
        }
    }

    public static class TypeValidationUtils
    {
        public static string GetSetterValidateError(object wrapper, object value, string setterName)
        {
            return $"{wrapper.GetType().Name}: '{value}' can't be converted for {setterName}";
        }

        public static string GetMethodValidateError(object wrapper, object value, string methodName, int argumentIndex)
        {
            return $"{wrapper.GetType().Name}: '{value}' can't be converted for argument {argumentIndex} of {methodName}";
        }
    }

    /// <summary>
    /// Runs a call from logic and logs what it throws against the object, instead of throwing.
    /// </summary>
    public static class DebugUtils
    {
        public static void ExecuteActionWithTryCatch(Action action, GameObject gameObject)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                LogException(exception, gameObject);
            }
        }

        /// <summary>
        /// A function that failed returns its type's default.
        /// </summary>
        public static T ExecuteFunctionWithTryCatch<T>(Func<T> function, GameObject gameObject)
        {
            try
            {
                return function();
            }
            catch (Exception exception)
            {
                LogException(exception, gameObject);
                return default;
            }
        }

        /// <summary>
        /// Runs each step of the routine, and of the routines that it yields, inside the try; a
        /// step that throws is logged and ends the routine.
        /// </summary>
        public static IEnumerator StartCoroutineWithTryCatch(IEnumerator routine, GameObject gameObject)
        {
            while (true)
            {
                var moved = false;
                ExecuteActionWithTryCatch(() => moved = routine.MoveNext(), gameObject);
                if (!moved)
                {
                    yield break;
                }
                yield return routine.Current is IEnumerator nested ? StartCoroutineWithTryCatch(nested, gameObject) : routine.Current;
            }
        }

        private static void LogException(Exception exception, GameObject gameObject)
        {
            Debug.LogError($"{gameObject.name}: {exception.GetType().Name}: {exception.Message}");
        }
    }
}
