-- Appended to TSEmpty.sql to make TSEmptyTrial.dat: Region 7a1 marks a trial database
-- (DatabaseConnect.TestConnection).
INSERT INTO [Setting] ([Section], [Entry], [Value]) VALUES ('General', 'Region', '7a1');
