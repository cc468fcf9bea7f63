using System;
namespace Ping.EntityFramework.BaseHost
{
    public static class Program
    {
        [STAThread]
        public static void Main() { }
    }
}
