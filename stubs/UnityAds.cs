// Stand-in for Unity Ads, an ad service: it serves no ad, and none is ready unless Ready is set.
using System;

namespace UnityEngine.Advertisements;

public static class Advertisement
{
    public static bool Ready;

    public static bool IsReady() => Ready;

    public static void Show() => Console.WriteLine("Video ad shown");
}
