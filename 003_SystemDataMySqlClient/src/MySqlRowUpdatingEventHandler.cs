/*
 * Callback shape that takes a sender and MySqlRowUpdatingEventArgs and returns nothing.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient
{
    public delegate void MySqlRowUpdatingEventHandler(Object sender, MySqlRowUpdatingEventArgs e);
}
