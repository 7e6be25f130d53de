// Does the engine's part; each input line is a frame of one second, "x y" a tap there.
using System;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        // Both scripts are created directly and started by name below, so their Start methods run
        // in that order before any frame is read.
        var banner = new BannerAdController { text = new Text() };
        var doors = Enumerable.Range(0, 8).Select(i => new GameObject()).ToArray();
        var boss = new click2
        {
            scoreboss1 = new Text(),
            door = doors[0], door2 = doors[1], door3 = doors[2], door4 = doors[3],
            door5 = doors[4], door6 = doors[5], door7 = doors[6], door8 = doors[7],
        };
        // The square is centred at 400, 300 with half side 100, so a tap at "400 300" hits it and
        // one at "0 0" misses.
        Physics.colliders = new() { (400, 300, 10, 100) };
        // The first argument, if given, becomes the failure message; with no arguments the banner
        // load succeeds.
        BannerView.error = args.FirstOrDefault();
        banner.SendMessage("Start");
        boss.SendMessage("Start");
        Console.WriteLine(banner.text.text);
        string line;
        for (int frame = 0; (line = Console.ReadLine()) != null; frame++)
        {
            string[] p = line.Split(' ');
            // A tap counts only when the line has exactly two fields and both parse; a blank or
            // malformed line is a frame with no tap.
            Input.mouseDown = p.Length == 2 && float.TryParse(p[0], out Input.mousePosition.x) && float.TryParse(p[1], out Input.mousePosition.y);
            boss.SendMessage("Update");
            // The frame number is the clock in seconds, so repeats that are due run after this
            // frame's Update.
            boss.RunRepeats(frame);
            // Prints the score text, then one digit per door in array order: 1 if active, 0 if
            // not.
            Console.WriteLine(boss.scoreboss1.text + " " + string.Concat(doors.Select(d => d.activeSelf ? 1 : 0)));
        }
    }
}
