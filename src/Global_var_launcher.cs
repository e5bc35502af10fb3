/*
 * Static values any script can read or set: season, win and flower array.
 */
using UnityEngine;

public static class Global_var_launcher
{
    public static int var_season;
    public static int win;
    public static Flower[] flowers;
}
