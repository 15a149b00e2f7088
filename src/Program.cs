// Passes the first command-line argument, parsed as an absolute Uri, to BrokerTest.Test.
new BxServiceBrokerTest.BrokerTest().Test(new System.Uri(args[0]));
