-- PostgreSQL schema of the cashiering module
-- framework and other modules' tables

CREATE SCHEMA IF NOT EXISTS resources;

-- employees (Welririx.Resources.Employee); sign-in takes any employee row
CREATE TABLE resources.employee (
    empid varchar(12) PRIMARY KEY,
    empname varchar(60),
    supervisor varchar(1) DEFAULT 'N',
    effdate timestamp,
    expdate timestamp
);
INSERT INTO resources.employee (empid) VALUES (' ');
INSERT INTO resources.employee (empid, empname, supervisor) VALUES ('ADMIN', 'Administrator', 'Y');

CREATE SCHEMA IF NOT EXISTS core;

-- access control: groups form a tree by parentkey; each group has an access item of its own (accessid);
-- useraccess grants access items to employees
CREATE SEQUENCE IF NOT EXISTS core.zeq_accessgroup START 1000;
CREATE TABLE core.accessgroup (
    grpkey integer PRIMARY KEY,
    grpname varchar(60),
    parentkey integer,
    accessid integer,
    display varchar(1),
    highversion varchar(20)
);
CREATE SEQUENCE IF NOT EXISTS core.zeq_accessitems START 1000;
CREATE TABLE core.accessitems (
    accessid integer PRIMARY KEY,
    accessname varchar(60),
    grpkey integer,
    highversion varchar(20)
);
INSERT INTO core.accessitems (accessid) VALUES (1);
CREATE TABLE core.useraccess (
    empid varchar(12),
    accessid integer,
    PRIMARY KEY (empid, accessid)
);

-- event handlers: a method (classname, methodname) run by key, or for an event (moniker, eventname)
CREATE SEQUENCE IF NOT EXISTS core.zeq_eventhandler START 1000;
CREATE TABLE core.eventhandler (
    handlerkey integer PRIMARY KEY,
    moniker varchar(100),
    eventname varchar(60),
    classname varchar(200),
    methodname varchar(60),
    descript varchar(100),
    effdate timestamp,
    expdate timestamp
);
INSERT INTO core.eventhandler (handlerkey) VALUES (1);

-- cashiering module tables (from the src/ schema tables)

CREATE SCHEMA IF NOT EXISTS cashiering;

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_cashdrawer START 1000;
CREATE TABLE cashiering.cashdrawer (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    adjamt numeric(19,4),
    depamt numeric(19,4),
    batchgroup varchar(10) DEFAULT ' ',
    drwrkey integer,
    drwrno varchar(6),
    cashier varchar(12) DEFAULT ' ',
    cashinamt numeric(19,4),
    cashlimitamt numeric(19,4),
    cashoutamt numeric(19,4),
    regkey integer DEFAULT 1,
    checkamt numeric(19,4),
    checkct integer,
    comments text,
    comments_search varchar(2000),
    ctinby varchar(12) DEFAULT ' ',
    ctindttm timestamp,
    ctoutby varchar(12) DEFAULT ' ',
    ctoutdttm timestamp,
    creditcardamount numeric(19,4),
    creditcardcount integer,
    debitamt numeric(19,4),
    debitct integer,
    defaultregistergroupkey integer DEFAULT 1,
    drwrstat varchar(6) DEFAULT 'A',
    escrowamt numeric(19,4),
    escrowct integer,
    modby varchar(30),
    moddttm timestamp,
    miscamt numeric(19,4),
    miscct integer,
    obgtno integer DEFAULT 1,
    sbgtno integer DEFAULT 1,
    startdttm timestamp,
    statdttm timestamp,
    stopdttm timestamp,
    trayno varchar(6),
    drwrtype varchar(10) DEFAULT ' ',
    cbatchkey integer DEFAULT 1,
    PRIMARY KEY (drwrkey)
);
INSERT INTO cashiering.cashdrawer (drwrkey) VALUES (1);

CREATE TABLE cashiering.cashieringauth (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    code varchar(10),
    descript varchar(300),
    effdate timestamp,
    expdate timestamp,
    modby varchar(30),
    moddttm timestamp,
    PRIMARY KEY (code)
);
INSERT INTO cashiering.cashieringauth (code) VALUES (' ');

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_cashieringdetailtype START 1000;
CREATE TABLE cashiering.cashieringdetailtype (
    accessid integer DEFAULT 1,
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    cashieringdetailtypekey integer,
    classname varchar(100),
    description varchar(300),
    effdate timestamp,
    expdate timestamp,
    modby varchar(30),
    moddttm timestamp,
    pagepath varchar(300),
    PRIMARY KEY (cashieringdetailtypekey)
);
INSERT INTO cashiering.cashieringdetailtype (cashieringdetailtypekey) VALUES (1);

CREATE TABLE cashiering.cashieringsetup (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    bill1 numeric(19,4),
    bill2 numeric(19,4),
    bill3 numeric(19,4),
    bill4 numeric(19,4),
    bill5 numeric(19,4),
    bill6 numeric(19,4),
    bill7 numeric(19,4),
    bill8 numeric(19,4),
    cashbgtno integer DEFAULT 1,
    drwrstyle varchar(3) DEFAULT 'R',
    cashsukey integer,
    coin1 numeric(19,4),
    coin2 numeric(19,4),
    coin3 numeric(19,4),
    coin4 numeric(19,4),
    coin5 numeric(19,4),
    coin6 numeric(19,4),
    coin7 numeric(19,4),
    coin8 numeric(19,4),
    coinroll1 numeric(19,4),
    coinroll2 numeric(19,4),
    coinroll3 numeric(19,4),
    coinroll4 numeric(19,4),
    coinroll5 numeric(19,4),
    coinroll6 numeric(19,4),
    coinroll7 numeric(19,4),
    coinroll8 numeric(19,4),
    modby varchar(30),
    moddttm timestamp,
    receiptfrmlakey integer DEFAULT 1,
    taxrate double precision,
    PRIMARY KEY (cashsukey)
);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_cashregister START 1000;
CREATE TABLE cashiering.cashregister (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    regkey integer,
    cashsetup integer DEFAULT 1,
    checksetup integer DEFAULT 1,
    comments text,
    comments_search varchar(2000),
    cpuserial varchar(100),
    creditsetup integer DEFAULT 1,
    debitsetup integer DEFAULT 1,
    effdate timestamp,
    escrowsetup integer DEFAULT 1,
    expdate timestamp,
    isendorsecheck varchar(1) DEFAULT 'N',
    isprintsignatureslip varchar(1) DEFAULT 'N',
    isshowreceiptapplet varchar(1) DEFAULT 'Y',
    isusingregistergroup varchar(1) DEFAULT 'N',
    validatemachinename varchar(1) DEFAULT 'N',
    modby varchar(30),
    moddttm timestamp,
    loc varchar(300),
    machinename varchar(100),
    macid varchar(100),
    miscsetup integer DEFAULT 1,
    receiptcopies integer DEFAULT 1,
    registergroupsetupkey integer DEFAULT 1,
    regid varchar(16),
    regtype varchar(10) DEFAULT ' ',
    scannerformulakey integer DEFAULT 1,
    supervisor varchar(12) DEFAULT ' ',
    PRIMARY KEY (regkey)
);
INSERT INTO cashiering.cashregister (regkey) VALUES (1);

CREATE TABLE cashiering.cashregistertype (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    code varchar(10),
    descript varchar(300),
    effdate timestamp,
    expdate timestamp,
    modby varchar(30),
    moddttm timestamp,
    PRIMARY KEY (code)
);
INSERT INTO cashiering.cashregistertype (code) VALUES (' ');

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_charge START 1000;
CREATE TABLE cashiering.charge (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    chgdttm timestamp,
    chargedetails varchar(300),
    chgid varchar(24),
    chargekey integer,
    chargesetup varchar(20) DEFAULT ' ',
    comments text,
    comments_search varchar(2000),
    contid integer DEFAULT 1,
    extchgkey integer DEFAULT 1,
    internalcharge integer DEFAULT 1,
    modby varchar(30),
    moddttm timestamp,
    payamt numeric(19,4),
    payorder integer DEFAULT 0,
    chgqty double precision,
    regtranno integer DEFAULT 1,
    status varchar(1),
    chgsubtot numeric(19,4),
    chgtax numeric(19,4),
    chgtaxrate double precision,
    tendertype smallint DEFAULT 0,
    chgtot numeric(19,4),
    chgunitprc numeric(19,4),
    PRIMARY KEY (chargekey)
);
INSERT INTO cashiering.charge (chargekey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_chargecontact START 1000;
CREATE TABLE cashiering.chargecontact (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    charge integer DEFAULT 1,
    chgcontkey integer,
    contact integer DEFAULT 1,
    isprimary varchar(1) DEFAULT 'N',
    respaccountholderflag varchar(1) DEFAULT 'N',
    modby varchar(30),
    moddttm timestamp,
    PRIMARY KEY (chgcontkey)
);
INSERT INTO cashiering.chargecontact (chgcontkey) VALUES (1);

CREATE TABLE cashiering.chargesetup (
    accessid integer DEFAULT 0,
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    chgamt numeric(19,4),
    bgtno integer DEFAULT 1,
    chargegroup varchar(10) DEFAULT ' ',
    chargetype varchar(20),
    comments text,
    comments_search varchar(2000),
    conversionformulakey integer DEFAULT 1,
    chgdesc varchar(30),
    displaypage integer DEFAULT 1,
    effdate timestamp,
    expdate timestamp,
    iscontactrequired varchar(1) DEFAULT 'N',
    displayexternal varchar(1) DEFAULT 'N',
    escrowdep varchar(1) DEFAULT 'N',
    overallowed varchar(1) DEFAULT 'N',
    qtyflag varchar(1) DEFAULT 'N',
    taxflag varchar(1) DEFAULT 'N',
    underallowed varchar(1) DEFAULT 'Y',
    modby varchar(30),
    moddttm timestamp,
    menuimage varchar(100),
    taxrate double precision,
    paymentformula integer DEFAULT 1,
    reversalformula integer DEFAULT 1,
    searchpage integer DEFAULT 1,
    tenderallowed smallint DEFAULT 0,
    idtitle varchar(20),
    PRIMARY KEY (chargetype)
);
INSERT INTO cashiering.chargesetup (chargetype) VALUES (' ');

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_checkvalidation START 1000;
CREATE TABLE cashiering.checkvalidation (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    bankaddr1 text,
    bankaddr2 text,
    bankaddr3 text,
    bankcode varchar(50),
    bankfax varchar(30),
    bankupdatedttm timestamp,
    bankname varchar(100),
    bankphone varchar(30),
    bankrecord text,
    bankrepname varchar(100),
    bankabanbr varchar(50),
    checkvalidationkey integer DEFAULT 1,
    bankdelflag varchar(1) DEFAULT 'N',
    modby varchar(30),
    moddttm timestamp,
    PRIMARY KEY (checkvalidationkey)
);
INSERT INTO cashiering.checkvalidation (checkvalidationkey) VALUES (1);

CREATE TABLE cashiering.draweradjustmenttype (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    adjdes varchar(1) DEFAULT 'C',
    bgtno integer,
    code varchar(10),
    descript varchar(300),
    effdate timestamp,
    expdate timestamp,
    modby varchar(30),
    moddttm timestamp,
    PRIMARY KEY (code)
);
INSERT INTO cashiering.draweradjustmenttype (code) VALUES (' ');

CREATE TABLE cashiering.drawerbatchgroup (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    src varchar(10) DEFAULT ' ',
    code varchar(10),
    descript varchar(300),
    effdate timestamp,
    expdate timestamp,
    isautopost varchar(1) DEFAULT 'Y',
    iscombinedbatch varchar(1) DEFAULT 'N',
    modby varchar(30),
    moddttm timestamp,
    PRIMARY KEY (code)
);
INSERT INTO cashiering.drawerbatchgroup (code) VALUES (' ');

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_drawergeneration START 1000;
CREATE TABLE cashiering.drawergeneration (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    batchstat varchar(6),
    cashier varchar(12) DEFAULT ' ',
    cashinamt numeric(19,4),
    cashlimitamt numeric(19,4),
    regkey integer DEFAULT 1,
    defaultregistergroupkey integer DEFAULT 1,
    batchdesc varchar(30),
    batchgroup varchar(10) DEFAULT ' ',
    drwrgenkey integer,
    drwrstat varchar(6) DEFAULT 'I',
    drwrtype varchar(10) DEFAULT ' ',
    autopost varchar(1) DEFAULT 'N',
    modby varchar(30),
    moddttm timestamp,
    obgtno integer DEFAULT 1,
    sbgtno integer DEFAULT 1,
    src varchar(10) DEFAULT ' ',
    starttm timestamp,
    stoptm timestamp,
    PRIMARY KEY (drwrgenkey)
);
INSERT INTO cashiering.drawergeneration (drwrgenkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_drawertransaction START 1000;
CREATE TABLE cashiering.drawertransaction (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    addressline1 varchar(40),
    addressline2 varchar(40),
    adjreas varchar(10) DEFAULT ' ',
    adjtype varchar(10) DEFAULT ' ',
    auth varchar(10) DEFAULT ' ',
    bgtno integer DEFAULT 1,
    cardauth varchar(16),
    cardcvv varchar(10),
    cardexp timestamp,
    cardname varchar(82),
    cardnumber varchar(30),
    cardtrack1 varchar(2000),
    cardtrack2 varchar(2000),
    cardtrack3 varchar(2000),
    cardtype varchar(12),
    drwrkey integer DEFAULT 1,
    cashier varchar(12) DEFAULT ' ',
    regkey integer DEFAULT 1,
    checkaccno varchar(2000),
    checkname varchar(82),
    checkbank varchar(50),
    checkno varchar(12),
    checkroutingno varchar(50),
    checkid varchar(20),
    city varchar(30),
    comments varchar(300),
    country varchar(20),
    escrowacctkey integer DEFAULT 1,
    firstname varchar(35),
    payflag varchar(1) DEFAULT 'Y',
    modby varchar(30),
    moddttm timestamp,
    lastname varchar(50),
    miscissued varchar(12),
    miscrefno varchar(12),
    misctype varchar(10) DEFAULT ' ',
    payservertran integer DEFAULT 1,
    postalcode varchar(20),
    reftranno integer DEFAULT 1,
    regtranno integer DEFAULT 1,
    state varchar(30),
    tender varchar(6) DEFAULT 'C',
    tranamt numeric(19,4),
    tranby varchar(12) DEFAULT ' ',
    trandttm timestamp,
    drwrtranno integer,
    trantype varchar(4) DEFAULT 'P',
    voiddttm timestamp,
    voidedby varchar(12) DEFAULT ' ',
    voidreas varchar(10) DEFAULT ' ',
    PRIMARY KEY (drwrtranno)
);
INSERT INTO cashiering.drawertransaction (drwrtranno) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_externalcharge START 1000;
CREATE TABLE cashiering.externalcharge (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    chargedetails varchar(300),
    chargesetup varchar(20) DEFAULT ' ',
    extchgkey integer,
    externalkey integer,
    modby varchar(30),
    moddttm timestamp,
    paid varchar(1) DEFAULT 'N',
    paymentamount numeric(19,4) DEFAULT 0,
    chgsubtot numeric(19,4),
    chgtax numeric(19,4),
    chgtaxrate double precision,
    tendertype smallint DEFAULT 0,
    chgtot numeric(19,4) DEFAULT 0,
    chgunitprc numeric(19,4) DEFAULT 0,
    PRIMARY KEY (extchgkey)
);
INSERT INTO cashiering.externalcharge (extchgkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_internalcharge START 1000;
CREATE TABLE cashiering.internalcharge (
    acctkey integer DEFAULT 1,
    accountnumber varchar(27),
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    adjustmentkey integer DEFAULT 1,
    apkey integer DEFAULT 1,
    billkey integer DEFAULT 1,
    depositadjkey integer DEFAULT 1,
    depositkey integer DEFAULT 1,
    escrowacct integer DEFAULT 1,
    apfeekey integer DEFAULT 1,
    internalchargeskey integer,
    modby varchar(30),
    moddttm timestamp,
    lineitemkey bigint DEFAULT 1,
    oneoffkey integer DEFAULT 1,
    PRIMARY KEY (internalchargeskey)
);
INSERT INTO cashiering.internalcharge (internalchargeskey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_merchantaccount START 1000;
CREATE TABLE cashiering.merchantaccount (
    accountid varchar(2000),
    accountname varchar(16),
    accountpassword varchar(2000),
    accountusername varchar(2000),
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    authorizepaymentformulakey integer DEFAULT 1,
    description varchar(128),
    effectivedate timestamp,
    expiredate timestamp,
    hostaddr varchar(100),
    hostport integer,
    ischecking varchar(1) DEFAULT 'N',
    iscredit varchar(1) DEFAULT 'N',
    isdebit varchar(1) DEFAULT 'N',
    isecommerce varchar(1) DEFAULT 'N',
    modby varchar(30),
    moddttm timestamp,
    merchantaccountkey integer,
    paymentgatewayprovider varchar(50) DEFAULT 'PayFlowPro',
    paymentprocessing integer DEFAULT 1,
    reversepaymentformulakey integer DEFAULT 1,
    timeout integer,
    PRIMARY KEY (merchantaccountkey)
);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_merchantaccountcustprop START 1000;
CREATE TABLE cashiering.merchantaccountcustprop (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    modby varchar(30),
    moddttm timestamp,
    merchantaccount integer DEFAULT 1,
    merchantaccountcustpropkey integer,
    name varchar(16),
    value varchar(2000),
    PRIMARY KEY (merchantaccountcustpropkey)
);
INSERT INTO cashiering.merchantaccountcustprop (merchantaccountcustpropkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_paymentdistribution START 1000;
CREATE TABLE cashiering.paymentdistribution (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    chgkey integer DEFAULT 1,
    distamt numeric(19,4),
    paydistkey integer,
    drwrtranno integer DEFAULT 1,
    modby varchar(30),
    moddttm timestamp,
    payservertrankey integer DEFAULT 1,
    refpd integer DEFAULT 1,
    regtranno integer DEFAULT 1,
    status varchar(1) DEFAULT 'P',
    trnno integer,
    trantype varchar(4) DEFAULT 'C',
    PRIMARY KEY (paydistkey)
);
INSERT INTO cashiering.paymentdistribution (paydistkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_paymentprocessing START 1000;
CREATE TABLE cashiering.paymentprocessing (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    description varchar(126),
    effectivedate timestamp,
    expiredate timestamp,
    modby varchar(30),
    moddttm timestamp,
    name varchar(16),
    paymentprocessingkey integer,
    PRIMARY KEY (paymentprocessingkey)
);
INSERT INTO cashiering.paymentprocessing (paymentprocessingkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_paymentservertransaction START 1000;
CREATE TABLE cashiering.paymentservertransaction (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    authcode varchar(100),
    cardswipeflag varchar(1),
    modby varchar(30),
    moddttm timestamp,
    merchantaccountkey integer DEFAULT 1,
    payservertrankey integer,
    responsecode integer,
    responsemessage varchar(200),
    responsestring text,
    transactionamount numeric(19,4),
    transactiondatetime timestamp,
    transactionreferencenumber varchar(100),
    transactionstatus varchar(1) DEFAULT 'P',
    transactiontype varchar(1),
    PRIMARY KEY (payservertrankey)
);
INSERT INTO cashiering.paymentservertransaction (payservertrankey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_registergroupsetup START 1000;
CREATE TABLE cashiering.registergroupsetup (
    accessid integer DEFAULT 1,
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    bmpfile varchar(300),
    cashlimitamt numeric(19,4),
    cashsetup integer DEFAULT 1,
    checksetup integer DEFAULT 1,
    creditsetup integer DEFAULT 1,
    debitsetup integer DEFAULT 1,
    description varchar(30),
    endorse varchar(300),
    escrowsetup integer DEFAULT 1,
    rcptomittx varchar(1) DEFAULT 'N',
    modby varchar(30),
    moddttm timestamp,
    miscsetup integer DEFAULT 1,
    rcptftr varchar(300),
    rcpthdr varchar(300),
    registergroup varchar(30),
    registergroupsetupkey integer,
    PRIMARY KEY (registergroupsetupkey)
);
INSERT INTO cashiering.registergroupsetup (registergroupsetupkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_registerhardwaresetup START 1000;
CREATE TABLE cashiering.registerhardwaresetup (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    cashregisterkey integer DEFAULT 1,
    devicename varchar(30) DEFAULT ' ',
    isenabled varchar(1) DEFAULT 'N',
    modby varchar(30),
    moddttm timestamp,
    poshardwaretype integer DEFAULT 0,
    registerhardwaresetupkey integer,
    serviceobjectdescription varchar(200),
    PRIMARY KEY (registerhardwaresetupkey)
);
INSERT INTO cashiering.registerhardwaresetup (registerhardwaresetupkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_registerlog START 1000;
CREATE TABLE cashiering.registerlog (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    drwrkey integer DEFAULT 1,
    cashier varchar(12) DEFAULT ' ',
    modby varchar(30),
    moddttm timestamp,
    regkey integer DEFAULT 1,
    registerlogkey integer,
    startdttm timestamp,
    stopdttm timestamp,
    PRIMARY KEY (registerlogkey)
);
INSERT INTO cashiering.registerlog (registerlogkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_registertendersetup START 1000;
CREATE TABLE cashiering.registertendersetup (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    ishardwareused varchar(1) DEFAULT 'N',
    isopensrawerontransaction varchar(1) DEFAULT 'Y',
    istenderallowed varchar(1) DEFAULT 'Y',
    modby varchar(30),
    moddttm timestamp,
    merchantaccountkey integer DEFAULT 1,
    registertendersetupkey integer,
    tendertype varchar(1) DEFAULT 'M',
    PRIMARY KEY (registertendersetupkey)
);
INSERT INTO cashiering.registertendersetup (registertendersetupkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_registertransaction START 1000;
CREATE TABLE cashiering.registertransaction (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    associatedemployee varchar(12) DEFAULT ' ',
    drwrkey integer DEFAULT 1,
    tranby varchar(12) DEFAULT ' ',
    regkey integer DEFAULT 1,
    contact integer DEFAULT 1,
    modby varchar(30),
    moddttm timestamp,
    receiptnumber varchar(50),
    reftranno integer DEFAULT 1,
    regtranno integer,
    status varchar(1) DEFAULT ' ',
    tranpayer varchar(200),
    tranamt numeric(19,4),
    trandttm timestamp,
    trantype varchar(4) DEFAULT 'P',
    voiddttm timestamp,
    voidby varchar(12) DEFAULT ' ',
    voidreas varchar(10) DEFAULT ' ',
    PRIMARY KEY (regtranno)
);
INSERT INTO cashiering.registertransaction (regtranno) VALUES (1);

CREATE TABLE cashiering.regtranescrowpaymentlink (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    drawtranno integer DEFAULT 1,
    escrowacctkey integer DEFAULT 1,
    escrowpaykey integer,
    modby varchar(30),
    moddttm timestamp,
    regtranno integer,
    PRIMARY KEY (escrowpaykey, regtranno)
);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_selectioncharge START 1000;
CREATE TABLE cashiering.selectioncharge (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    chargetype varchar(20) DEFAULT ' ',
    modby varchar(30),
    moddttm timestamp,
    selectionchargeskey integer,
    selectionkey integer DEFAULT 1,
    PRIMARY KEY (selectionchargeskey)
);

CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_selectionsetup START 1000;
CREATE TABLE cashiering.selectionsetup (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    buttondisplayimage varchar(50),
    btndisplayimgmover varchar(300),
    buttondisplayimagepressed varchar(300),
    buttonlocation integer,
    includeparent varchar(1) DEFAULT 'N',
    active varchar(1) DEFAULT 'Y',
    modby varchar(30),
    moddttm timestamp,
    parentkey integer DEFAULT 1,
    searchpage varchar(50),
    selectiondescription varchar(30),
    selectionkey integer,
    selectionname varchar(15),
    treeicon varchar(100),
    PRIMARY KEY (selectionkey)
);
INSERT INTO cashiering.selectionsetup (selectionkey) VALUES (1);

CREATE TABLE cashiering.voidreason (
    addby varchar(30),
    adddttm timestamp DEFAULT now(),
    code varchar(10),
    descript varchar(300),
    effdate timestamp,
    expdate timestamp,
    modby varchar(30),
    moddttm timestamp,
    PRIMARY KEY (code)
);
INSERT INTO cashiering.voidreason (code) VALUES (' ');

-- the cashiering setup record the code reads
INSERT INTO cashiering.cashieringsetup (cashsukey) VALUES (1000);
