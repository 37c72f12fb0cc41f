// Stand-in for the VR platform that loads the object (namespaces Evvavo and Evvavo.Public): the
// object's base components, its descriptor, and the attributes by which the logic editor finds
// and labels the wrapper's members.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Evvavo
{
    /// <summary>
    /// The base component of an object.
    /// </summary>
    public class EvvavoObject : MonoBehaviour
    {
    }

    /// <summary>
    /// Sits on an object's root and names the components that its wrapper exposes.
    /// </summary>
    public class EvvavoObjectDescriptor : MonoBehaviour
    {
        public List<NamedComponent> Components = new List<NamedComponent>();

        public class NamedComponent
        {
            public string Name;
            public Component Component;
        }
    }

    public class InteractableObjectBehaviour : MonoBehaviour
    {
    }

    public class Unclonable : MonoBehaviour
    {
    }

    public class UniversalPointableObject : MonoBehaviour
    {
    }
}

namespace Evvavo.Public
{
    /// <summary>
    /// A label in each of the editor's languages; the first is English.
    /// </summary>
    public abstract class LabelAttribute : Attribute
    {
        public readonly string[] Labels;

        protected LabelAttribute(string[] labels)
        {
            Labels = labels;
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ActionAttribute : LabelAttribute
    {
        public ActionAttribute(params string[] labels) : base(labels)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class CheckerAttribute : LabelAttribute
    {
        public CheckerAttribute(params string[] labels) : base(labels)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class VariableAttribute : LabelAttribute
    {
        public VariableAttribute(params string[] labels) : base(labels)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Event)]
    public class LogicEventAttribute : LabelAttribute
    {
        public LogicEventAttribute(params string[] labels) : base(labels)
        {
        }
    }

    public class ArgsFormatAttribute : Attribute
    {
        public ArgsFormatAttribute(params string[] formats)
        {
        }
    }

    public class EventCustomSenderAttribute : Attribute
    {
        public EventCustomSenderAttribute(params string[] labels)
        {
        }
    }

    public class ActionGroupAttribute : Attribute
    {
        public ActionGroupAttribute(string group)
        {
        }
    }

    public class CheckerGroupAttribute : Attribute
    {
        public CheckerGroupAttribute(string group)
        {
        }
    }

    public class SourceTypeContainerAttribute : Attribute
    {
        public SourceTypeContainerAttribute(Type type)
        {
        }
    }

    /// <summary>
    /// The logic editor does not read the property.
    /// </summary>
    public class IgnoreLogicEditorGetterAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ProtectComponentAttribute : Attribute
    {
        public ProtectComponentAttribute(Type type)
        {
        }
    }
}
