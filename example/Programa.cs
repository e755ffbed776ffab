// Host side, not the engine: starts in the menu and reads one command a line until the input ends
// or the game quits. See Anfitrion for the commands.
using System;
using UnityEngine;

public static class Programa
{
    public static void Main()
    {
        Anfitrion anfitrion = new Anfitrion();
        Console.WriteLine(anfitrion.Pantalla());
        string linea;
        while (!Application.haSalido && (linea = Console.ReadLine()) != null)
        {
            Console.WriteLine(anfitrion.Ejecutar(linea));
        }
    }
}
