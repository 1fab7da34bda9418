/*
 * An attribute that takes a note string but stores nothing from it.
 */
using System;

internal class NoteAttribute : Attribute
{
    public NoteAttribute(string note)
    {
    }
}
