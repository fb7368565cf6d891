/*
 * Registers one Greeter with the locator, then resolves it and prints the greeting for "world".
 */
#:project ../src/CyneRex.ServiceLocator.csproj
using System;
using CyneRex.ServiceLocator;

ZServiceLocator.RegisterInstance<Greeter>(new Greeter());
Console.WriteLine(ZServiceLocator.Resolve<Greeter>().Greet("world"));

class Greeter
{
    public string Greet(string name)
    {
        return "Hello, " + name + "!";
    }
}
