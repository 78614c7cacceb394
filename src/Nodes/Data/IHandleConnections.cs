using System;

namespace Nodes.Data
{
    /// <summary>
    /// A node that makes a new port for each link dropped on one of its handler properties.
    /// </summary>
    public interface IHandleConnections
    {
        string ProvideNewPropertyFor(string handlerName, Type inputType = null, string proposedPropertyName = "");
        void UnLinkAndRemoveProperty(string propertyName);
    }
}
