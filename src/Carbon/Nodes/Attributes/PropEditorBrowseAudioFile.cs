/*
 * Marker attribute without data, restricted by AttributeUsage to properties only.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropEditorBrowseAudioFile : Attribute
    {
        public PropEditorBrowseAudioFile()
        {
        }
    }
}
