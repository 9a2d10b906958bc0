/*
 * Declares an attribute taking a Type, which its constructor ignores.
 */
using System;
using GoogleMobileAds.Common;
using UnityEngine;

public sealed class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type type)
    {
    }
}
