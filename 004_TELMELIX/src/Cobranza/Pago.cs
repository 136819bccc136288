/*
 * Plain mutable data holder with three string properties and a ConCheque flag, without logic.
 */
using System;

namespace TELMELIX.Cobranza
{
    public class Pago
    {
        public String Compañia { get; set; }

        public String Guia { get; set; }

        public String Cliente { get; set; }

        public bool ConCheque { get; set; }
    }
}
