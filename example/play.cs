/*
 * Prints and plays each argument file in turn, blocking until it stops.
 */
#:project ../src/WMPAssist.csproj
using _WMPAssist;

WMPAssist assist = new WMPAssist { WaitDalegate = Thread.Sleep };
foreach (string file in args)
{
    Console.WriteLine(file);
    assist.WaitToStop(assist.CreateWMP(file));
}
