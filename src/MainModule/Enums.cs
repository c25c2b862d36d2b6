/*
 * Program modes and automaton types; CREATOR and AUTOMAT_2D are zero, the defaults.
 */
namespace Automaty.MainModule
{
    public    enum PROGRAM_MODE {CREATOR=0,PLAYER};

    public    enum AUTOMAT_TYPE { AUTOMAT_2D=0,AUTOMAT_1D };
}
