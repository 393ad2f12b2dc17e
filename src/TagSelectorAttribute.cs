/*
 * Marks a field with a `PropertyAttribute` that editor drawers can detect, plus a flag that
 * defaults to false.
 */
using UnityEngine;

public class TagSelectorAttribute : PropertyAttribute {

    public bool UseDefaultTagFieldDrawer = false;

}
