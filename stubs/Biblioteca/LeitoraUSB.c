/* Plain stand-in for the Linear USB reader's native library (Biblioteca\LeitoraUSB.dll), which no registry
 * serves; 002's Rennerio.Framework.Linear.LeitoraUSB calls it. It reaches no reader: every read answers
 * nothing read (type 0, serial 0). */

typedef struct
{
    int Tipo;
    unsigned int Serial7d;
} SAcionador;

SAcionador LerAcionador(int tipo_serial)
{
    SAcionador nada = { 0, 0 };
    return nada;
}
