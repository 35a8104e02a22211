-- 海底观测站监控程序的数据库：程序的SQL语句用到的每一张表，以及启动和各项功能需要的初始数据。
-- MariaDB/MySQL，服务器须以lower_case_table_names=1运行（程序中的表名有大小写两种写法）。
CREATE DATABASE IF NOT EXISTS seafloor DEFAULT CHARACTER SET utf8mb4;
USE seafloor;
-- 程序的数据库账号（DBConfig.xml中的连接字符串）
CREATE USER IF NOT EXISTS 'seafloor'@'localhost' IDENTIFIED BY 'seafloor';
CREATE USER IF NOT EXISTS 'seafloor'@'127.0.0.1' IDENTIFIED BY 'seafloor';
GRANT ALL ON seafloor.* TO 'seafloor'@'localhost';
GRANT ALL ON seafloor.* TO 'seafloor'@'127.0.0.1';

DROP TABLE IF EXISTS programconfig;
CREATE TABLE programconfig (
  Id int NOT NULL AUTO_INCREMENT,
  `sign` int,
  `latitude` double,
  `a0` double,
  `a1` double,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_allData;
CREATE TABLE seafloor_allData (
  Id int NOT NULL AUTO_INCREMENT,
  `saveDate` datetime,
  `collectRawInfo` text,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_srcErrorMesg;
CREATE TABLE seafloor_srcErrorMesg (
  Id int NOT NULL AUTO_INCREMENT,
  `srcId` varchar(32),
  `saveDate` datetime,
  `errorProtocol` text,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_jBErrorMesg;
CREATE TABLE seafloor_jBErrorMesg (
  Id int NOT NULL AUTO_INCREMENT,
  `jBId` varchar(32),
  `saveDate` datetime,
  `errorProtocol` text,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS errorprotocol;
CREATE TABLE errorprotocol (
  Id int NOT NULL AUTO_INCREMENT,
  `savedate` datetime,
  `errorprotocol` text,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS tb_config;
CREATE TABLE tb_config (
  Id int NOT NULL AUTO_INCREMENT,
  `code` varchar(32),
  `parentCode` varchar(32),
  `level` int,
  `parentChlNum` varchar(32),
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS tb_deviceinfo;
CREATE TABLE tb_deviceinfo (
  Id int NOT NULL AUTO_INCREMENT,
  `deviceCode` varchar(32),
  `deviceName` varchar(64),
  `deviceExpression` varchar(255),
  `deviceProtocol` varchar(64),
  `isDelete` int default 0,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_srcSensorData;
CREATE TABLE seafloor_srcSensorData (
  Id int NOT NULL AUTO_INCREMENT,
  `srcId` varchar(32),
  `deviceId` varchar(32),
  `deviceCode` varchar(32),
  `deviceName` varchar(64),
  `sensorType` varchar(64),
  `collectData` varchar(32),
  `collectData1` varchar(32),
  `collectData2` varchar(32),
  `collectData3` varchar(32),
  `collectDate` datetime,
  `saveDate` datetime,
  `collectRawInfo` text,
  `sensorRawInfo` text,
  `pkgNum` varchar(32),
  `isDelete` int default 0,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_srcElecData;
CREATE TABLE seafloor_srcElecData (
  Id int NOT NULL AUTO_INCREMENT,
  `srcId` varchar(32),
  `statusType` varchar(64),
  `current` varchar(32),
  `voltage` varchar(32),
  `power` varchar(32),
  `saveDate` datetime,
  `collectDate` datetime,
  `collectRawInfo` text,
  `pkgNum` varchar(32),
  `isDelete` int default 0,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_srcTempData;
CREATE TABLE seafloor_srcTempData (
  Id int NOT NULL AUTO_INCREMENT,
  `srcId` varchar(32),
  `statusType` varchar(64),
  `temp` varchar(32),
  `saveDate` datetime,
  `collectDate` datetime,
  `collectRawInfo` text,
  `pkgNum` varchar(32),
  `isDelete` int default 0,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_srcFaultData;
CREATE TABLE seafloor_srcFaultData (
  Id int NOT NULL AUTO_INCREMENT,
  `srcId` varchar(32),
  `srcInfoCode` varchar(32),
  `srcInfoName` varchar(64),
  `collectDate` datetime,
  `saveDate` datetime,
  `collectRawInfo` text,
  `faultData` varchar(32),
  `pkgNum` varchar(32),
  `isDelete` int default 0,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS faultlog;
CREATE TABLE faultlog (
  Id int NOT NULL AUTO_INCREMENT,
  `faultType` varchar(64),
  `faultData` varchar(32),
  `time` datetime,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_srcConfigInfo;
CREATE TABLE seafloor_srcConfigInfo (
  Id int NOT NULL AUTO_INCREMENT,
  `protocolName` varchar(64),
  `deviceId` varchar(32),
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_jBConfigInfo;
CREATE TABLE seafloor_jBConfigInfo (
  Id int NOT NULL AUTO_INCREMENT,
  `faultName` varchar(64),
  `faultCode` varchar(32),
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS protocolinfo;
CREATE TABLE protocolinfo (
  Id int NOT NULL AUTO_INCREMENT,
  `protocolName` varchar(64),
  `protocolCode` varchar(32),
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_jBLowStsData;
CREATE TABLE seafloor_jBLowStsData (
  Id int NOT NULL AUTO_INCREMENT,
  `statusType` varchar(64),
  `ch1Vol` varchar(32),
  `ch2Vol` varchar(32),
  `ch3Vol` varchar(32),
  `ch4Vol` varchar(32),
  `ch5Vol` varchar(32),
  `ch1Cur` varchar(32),
  `ch2Cur` varchar(32),
  `ch3Cur` varchar(32),
  `ch4Cur` varchar(32),
  `ch5Cur` varchar(32),
  `temp` varchar(32),
  `saveDate` datetime,
  `collectRawInfo` text,
  `isDelete` int default 0,
  `ch1Power` varchar(32),
  `ch2Power` varchar(32),
  `ch3Power` varchar(32),
  `ch4Power` varchar(32),
  `ch5Power` varchar(32),
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_jBHighStsData;
CREATE TABLE seafloor_jBHighStsData (
  Id int NOT NULL AUTO_INCREMENT,
  `statusType` varchar(64),
  `fVol` varchar(32),
  `fCur` varchar(32),
  `bVol1` varchar(32),
  `bCur1` varchar(32),
  `bVol2` varchar(32),
  `bCur2` varchar(32),
  `temp` varchar(32),
  `saveDate` datetime,
  `collectRawInfo` text,
  `isDelete` int default 0,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_jBFaultData;
CREATE TABLE seafloor_jBFaultData (
  Id int NOT NULL AUTO_INCREMENT,
  `faultType` varchar(64),
  `faultData` varchar(32),
  `saveDate` datetime,
  `collectRawInfo` text,
  `isDelete` int default 0,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_elecLimits;
CREATE TABLE seafloor_elecLimits (
  Id int NOT NULL AUTO_INCREMENT,
  `limitsType` varchar(64),
  `limitsNum` int,
  `limitsCurHigh` varchar(32),
  `limitsCurLow` varchar(32),
  `limitsVolHigh` varchar(32),
  `limitsVolLow` varchar(32),
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS statuslog;
CREATE TABLE statuslog (
  Id int NOT NULL AUTO_INCREMENT,
  `jBCh1Vol` varchar(32),
  `jBCh2Vol` varchar(32),
  `jBCh3Vol` varchar(32),
  `jBCh4Vol` varchar(32),
  `jBCh5Vol` varchar(32),
  `jBCh1Cur` varchar(32),
  `jBCh2Cur` varchar(32),
  `jBCh3Cur` varchar(32),
  `jBCh4Cur` varchar(32),
  `jBCh5Cur` varchar(32),
  `jBTemp` varchar(32),
  `dCCh1Vol` varchar(32),
  `dCCh2Vol` varchar(32),
  `dCCh3Vol` varchar(32),
  `dCCh4Vol` varchar(32),
  `dCCh5Vol` varchar(32),
  `dCCh1Cur` varchar(32),
  `dCCh2Cur` varchar(32),
  `dCCh3Cur` varchar(32),
  `dCCh4Cur` varchar(32),
  `dCCh5Cur` varchar(32),
  `dCTemp` varchar(32),
  `do` varchar(32),
  `chl` varchar(32),
  `tur` varchar(32),
  `con` varchar(32),
  `temp` varchar(32),
  `sal` varchar(32),
  `depth` varchar(32),
  `time` datetime,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS seafloor_beidouData;
CREATE TABLE seafloor_beidouData (
  Id int NOT NULL AUTO_INCREMENT,
  `saveDate` datetime,
  `collectRawInfo` text,
  PRIMARY KEY (Id)
);
DROP TABLE IF EXISTS sensordata;
CREATE TABLE sensordata (
  Id int NOT NULL AUTO_INCREMENT,
  `platname` varchar(64),
  `collectdata` varchar(32),
  `collectdate` datetime,
  `savedate` datetime,
  `serial` varchar(32),
  PRIMARY KEY (Id)
);

-- sign=1：水下控制板指令有效；latitude：海域纬度（CTD深度计算）；a0、a1：PH标定系数
INSERT INTO programconfig (sign, latitude, a0, a1) VALUES (1, 36.07, 20000, 1000);
-- 数据采集器子设备：deviceId（帧中第4-5字节）对应协议名称
INSERT INTO seafloor_srcConfigInfo (protocolName, deviceId) VALUES
  ('山仪所溶解氧', '0001'),
  ('PH', '0002'),
  ('叶绿素浊度', '0003'),
  ('CTD', '0004'),
  ('通道1电参数', '2010'),
  ('通道2电参数', '2020'),
  ('通道3电参数', '2030'),
  ('通道4电参数', '2040'),
  ('通道5电参数', '2050'),
  ('舱内温度', '2060'),
  ('通道1电流超上限', '4011'),
  ('通道1电流超下限', '4012'),
  ('通道1电压超上限', '4013'),
  ('通道1电压超下限', '4014'),
  ('通道2电流超上限', '4021'),
  ('通道2电流超下限', '4022'),
  ('通道2电压超上限', '4023'),
  ('通道2电压超下限', '4024'),
  ('通道3电流超上限', '4031'),
  ('通道3电流超下限', '4032'),
  ('通道3电压超上限', '4033'),
  ('通道3电压超下限', '4034'),
  ('通道4电流超上限', '4041'),
  ('通道4电流超下限', '4042'),
  ('通道4电压超上限', '4043'),
  ('通道4电压超下限', '4044'),
  ('通道5电流超上限', '4051'),
  ('通道5电流超下限', '4052'),
  ('通道5电压超上限', '4053'),
  ('通道5电压超下限', '4054'),
  ('舱内温度超上限', '4061'),
  ('舱内温度超下限', '4062'),
  ('舱内漏水A', '4071'),
  ('舱内漏水B', '4072');
-- 次级接驳盒故障码（故障帧前17个字符）对应故障名称
INSERT INTO seafloor_jBConfigInfo (faultName, faultCode) VALUES
  ('通道1电压超上限', '$Error+01+VolA+VH'),
  ('通道1电压超下限', '$Error+01+VolA+VL'),
  ('通道1电流超上限', '$Error+01+CurA+AH'),
  ('通道1电流超下限', '$Error+01+CurA+AL'),
  ('通道2电压超上限', '$Error+01+VolB+VH'),
  ('通道2电压超下限', '$Error+01+VolB+VL'),
  ('通道2电流超上限', '$Error+01+CurB+AH'),
  ('通道2电流超下限', '$Error+01+CurB+AL'),
  ('通道3电压超上限', '$Error+01+VolC+VH'),
  ('通道3电压超下限', '$Error+01+VolC+VL'),
  ('通道3电流超上限', '$Error+01+CurC+AH'),
  ('通道3电流超下限', '$Error+01+CurC+AL'),
  ('通道4电压超上限', '$Error+01+VolD+VH'),
  ('通道4电压超下限', '$Error+01+VolD+VL'),
  ('通道4电流超上限', '$Error+01+CurD+AH'),
  ('通道4电流超下限', '$Error+01+CurD+AL'),
  ('通道5电压超上限', '$Error+01+VolE+VH'),
  ('通道5电压超下限', '$Error+01+VolE+VL'),
  ('通道5电流超上限', '$Error+01+CurE+AH'),
  ('通道5电流超下限', '$Error+01+CurE+AL'),
  ('温度超上限', '$Error+01+Temp+TH'),
  ('温度超下限', '$Error+01+Temp+TL');
-- 电参数报警门限：次级接驳盒与数据采集器，各5路
INSERT INTO seafloor_elecLimits (limitsType, limitsNum, limitsCurHigh, limitsCurLow, limitsVolHigh, limitsVolLow) VALUES
  ('次级接驳盒', 1, '02.000', '00.000', '13.000', '11.000'),
  ('次级接驳盒', 2, '02.000', '00.000', '13.000', '11.000'),
  ('次级接驳盒', 3, '02.000', '00.000', '13.000', '11.000'),
  ('次级接驳盒', 4, '02.000', '00.000', '13.000', '11.000'),
  ('次级接驳盒', 5, '02.000', '00.000', '13.000', '11.000'),
  ('数据采集器', 1, '02.000', '00.000', '13.000', '11.000'),
  ('数据采集器', 2, '02.000', '00.000', '13.000', '11.000'),
  ('数据采集器', 3, '02.000', '00.000', '13.000', '11.000'),
  ('数据采集器', 4, '02.000', '00.000', '13.000', '11.000'),
  ('数据采集器', 5, '02.000', '00.000', '13.000', '11.000');
