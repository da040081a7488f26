IosDemo.Run ();
