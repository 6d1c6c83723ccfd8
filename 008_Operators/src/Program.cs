using System;

namespace Operators
{
    /// <summary>
    /// Gestionale des accès utilisateurs au logiciel.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
        }
    }
}
