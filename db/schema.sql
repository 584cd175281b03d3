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

-- other modules' tables (Welririx.Resources, Welririx.Property, Welririx.Billing, Welririx.CDR.*)
CREATE SCHEMA IF NOT EXISTS billing;
CREATE SCHEMA IF NOT EXISTS cdr;
CREATE SCHEMA IF NOT EXISTS cdr_building;
CREATE SCHEMA IF NOT EXISTS cdr_businesslicense;
CREATE SCHEMA IF NOT EXISTS cdr_codeenforcement;
CREATE SCHEMA IF NOT EXISTS cdr_planning;
CREATE SCHEMA IF NOT EXISTS cdr_project;
CREATE SCHEMA IF NOT EXISTS cdr_tradelicense;
CREATE SCHEMA IF NOT EXISTS cdr_use;
CREATE SCHEMA IF NOT EXISTS property;

-- Resources module (Welririx.Resources)
CREATE SEQUENCE IF NOT EXISTS resources.zeq_budgetnumber START 1000;
CREATE TABLE resources.budgetnumber (
    budgetnumberkey integer, code varchar(30), descript varchar(300), effdate timestamp, expdate timestamp,
    addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp,
    PRIMARY KEY (budgetnumberkey)
);
INSERT INTO resources.budgetnumber (budgetnumberkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS resources.zeq_contact START 1000;
CREATE TABLE resources.contact (
    cntctkey integer, idkey integer DEFAULT 1, email varchar(100), dayphn varchar(20), evephn varchar(20),
    fax varchar(20), mobile varchar(20), effdate timestamp, expdate timestamp, addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (cntctkey)
);
INSERT INTO resources.contact (cntctkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS resources.zeq_cntctid START 1000;
CREATE TABLE resources.cntctid (
    idkey integer, namefirst varchar(50), namemid varchar(50), namelast varchar(50), namefull varchar(150),
    customerno varchar(30), idlast4 varchar(4), contractorid varchar(30), addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (idkey)
);
INSERT INTO resources.cntctid (idkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS resources.zeq_escrowacct START 1000;
CREATE TABLE resources.escrowacct (
    escrowacctkey integer, acctno varchar(20), acctholder integer DEFAULT 1, description varchar(300),
    comments varchar(2000), maxbal numeric(19,4) DEFAULT 0, balance numeric(19,4) DEFAULT 0, effdate timestamp,
    expdate timestamp, addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp,
    PRIMARY KEY (escrowacctkey)
);
INSERT INTO resources.escrowacct (escrowacctkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS resources.zeq_escrowpayment START 1000;
CREATE TABLE resources.escrowpayment (
    escrowpaykey integer, escrowacctkey integer DEFAULT 1, cntctkey integer DEFAULT 1, regtranno integer DEFAULT 1,
    paymethod varchar(1) DEFAULT 'C', payamt numeric(19,4) DEFAULT 0, paydttm timestamp, checkno varchar(20),
    checkname varchar(60), checkbank varchar(60), checkid varchar(30), cardtype varchar(20), cardno varchar(20),
    cardname varchar(60), cardauth varchar(30), cardexp timestamp, comments varchar(2000), addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (escrowpaykey)
);
INSERT INTO resources.escrowpayment (escrowpaykey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS resources.zeq_escrowtran START 1000;
CREATE TABLE resources.escrowtran (
    escrowtrankey integer, escrowacctkey integer DEFAULT 1, escrowpaykey integer DEFAULT 1, trantype varchar(1),
    tranamt numeric(19,4) DEFAULT 0, trandttm timestamp, comments varchar(300), addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (escrowtrankey)
);
INSERT INTO resources.escrowtran (escrowtrankey) VALUES (1);

-- Property module (Welririx.Property)
CREATE SEQUENCE IF NOT EXISTS property.zeq_address START 1000;
CREATE TABLE property.address (
    addrkey integer, houseno varchar(10), streetname varchar(60), unit varchar(10), city varchar(40), state varchar(20),
    postalcode varchar(15), addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp,
    PRIMARY KEY (addrkey)
);
INSERT INTO property.address (addrkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS property.zeq_parcel START 1000;
CREATE TABLE property.parcel (
    prclkey integer, prclid varchar(30), addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30),
    moddttm timestamp, PRIMARY KEY (prclkey)
);
INSERT INTO property.parcel (prclkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS property.zeq_propertyinformation START 1000;
CREATE TABLE property.propertyinformation (
    propkey integer, propid varchar(30), addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30),
    moddttm timestamp, PRIMARY KEY (propkey)
);
INSERT INTO property.propertyinformation (propkey) VALUES (1);

-- Billing module (Welririx.Billing)
CREATE TABLE billing.payrevreas (
    addby varchar(30), adddttm timestamp DEFAULT now(), code varchar(10), descript varchar(300), effdate timestamp,
    expdate timestamp, modby varchar(30), moddttm timestamp, PRIMARY KEY (code)
);
INSERT INTO billing.payrevreas (code) VALUES (' ');

CREATE TABLE billing.paysrc (
    addby varchar(30), adddttm timestamp DEFAULT now(), code varchar(10), descript varchar(300), effdate timestamp,
    expdate timestamp, modby varchar(30), moddttm timestamp, PRIMARY KEY (code)
);
INSERT INTO billing.paysrc (code) VALUES (' ');

CREATE TABLE billing.paybatchsrc (
    addby varchar(30), adddttm timestamp DEFAULT now(), code varchar(10), descript varchar(300), effdate timestamp,
    expdate timestamp, modby varchar(30), moddttm timestamp, PRIMARY KEY (code)
);
INSERT INTO billing.paybatchsrc (code) VALUES (' ');

CREATE SEQUENCE IF NOT EXISTS billing.zeq_paybatch START 1000;
CREATE TABLE billing.paybatch (
    batchkey integer, batchid varchar(20), description varchar(100), src varchar(10) DEFAULT ' ',
    isautopost varchar(1) DEFAULT 'N', fromdttm timestamp, isbackoffice varchar(1) DEFAULT 'N',
    drwrbatchgroup varchar(10) DEFAULT ' ', status varchar(1) DEFAULT 'O', revreason varchar(10) DEFAULT ' ',
    addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (batchkey)
);
INSERT INTO billing.paybatch (batchkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_account START 1000;
CREATE TABLE billing.account (
    accountkey integer, accountnumber varchar(27), legacyacctno varchar(27), accountstatus varchar(1) DEFAULT 'A',
    blngstat varchar(10), respparty integer DEFAULT 1, addrkey integer DEFAULT 1, parcelkey integer DEFAULT 1,
    addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (accountkey)
);
INSERT INTO billing.account (accountkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_acctcntc START 1000;
CREATE TABLE billing.acctcntc (
    acctcntckey integer, accountkey integer DEFAULT 1, cntctkey integer DEFAULT 1, addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (acctcntckey)
);
INSERT INTO billing.acctcntc (acctcntckey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_accttran START 1000;
CREATE TABLE billing.accttran (
    accttrankey integer, accountkey integer DEFAULT 1, lineitemkey bigint DEFAULT 1, appfeekey integer DEFAULT 1,
    typeindicator varchar(1), sourcekey integer DEFAULT 1, description varchar(100), tranamt numeric(19,4) DEFAULT 0,
    unpaidamt numeric(19,4) DEFAULT 0, trandttm timestamp, addby varchar(30), adddttm timestamp DEFAULT now(),
    modby varchar(30), moddttm timestamp, PRIMARY KEY (accttrankey)
);
INSERT INTO billing.accttran (accttrankey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_bill START 1000;
CREATE TABLE billing.bill (
    billkey integer, billno varchar(20), accountkey integer DEFAULT 1, billtypekey integer DEFAULT 1,
    posteddttm timestamp, duedate timestamp, ispaid varchar(1) DEFAULT 'N', propaddr varchar(200), addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (billkey)
);
INSERT INTO billing.bill (billkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_billtype START 1000;
CREATE TABLE billing.billtype (
    billtypekey integer, billtype varchar(30), billingfamily varchar(1), paymentapplicationrule varchar(2),
    addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (billtypekey)
);
INSERT INTO billing.billtype (billtypekey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_acctsvc START 1000;
CREATE TABLE billing.acctsvc (
    acctsvckey integer, accountkey integer DEFAULT 1, description varchar(100), addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (acctsvckey)
);
INSERT INTO billing.acctsvc (acctsvckey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_lineitem START 1000;
CREATE TABLE billing.lineitem (
    lineitemkey bigint, billkey integer DEFAULT 1, acctsvckey integer DEFAULT 1, lineitemsetupkey integer DEFAULT 1,
    amount numeric(19,4) DEFAULT 0, unpaidamt numeric(19,4) DEFAULT 0, addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (lineitemkey)
);
INSERT INTO billing.lineitem (lineitemkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_lineitemsetup START 1000;
CREATE TABLE billing.lineitemsetup (
    lineitemsetupkey integer, description varchar(100), typeindicator varchar(1), isdonation varchar(1) DEFAULT 'N',
    amount numeric(19,4) DEFAULT 0, effdate timestamp, expdate timestamp, addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (lineitemsetupkey)
);
INSERT INTO billing.lineitemsetup (lineitemsetupkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_adjustment START 1000;
CREATE TABLE billing.adjustment (
    adjustmentkey integer, accountkey integer DEFAULT 1, lineitemsetupkey integer DEFAULT 1,
    amount numeric(19,4) DEFAULT 0, trandttm timestamp, addby varchar(30), adddttm timestamp DEFAULT now(),
    modby varchar(30), moddttm timestamp, PRIMARY KEY (adjustmentkey)
);
INSERT INTO billing.adjustment (adjustmentkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_depositcharge START 1000;
CREATE TABLE billing.depositcharge (
    depositchargekey integer, accountkey integer DEFAULT 1, lineitemsetupkey integer DEFAULT 1,
    amount numeric(19,4) DEFAULT 0, trandttm timestamp, addby varchar(30), adddttm timestamp DEFAULT now(),
    modby varchar(30), moddttm timestamp, PRIMARY KEY (depositchargekey)
);
INSERT INTO billing.depositcharge (depositchargekey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_depositadjustment START 1000;
CREATE TABLE billing.depositadjustment (
    depositadjustmentkey integer, accountkey integer DEFAULT 1, lineitemsetupkey integer DEFAULT 1,
    amount numeric(19,4) DEFAULT 0, trandttm timestamp, addby varchar(30), adddttm timestamp DEFAULT now(),
    modby varchar(30), moddttm timestamp, PRIMARY KEY (depositadjustmentkey)
);
INSERT INTO billing.depositadjustment (depositadjustmentkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_oneoffcharge START 1000;
CREATE TABLE billing.oneoffcharge (
    oneoffchargekey integer, accountkey integer DEFAULT 1, lineitemsetupkey integer DEFAULT 1,
    amount numeric(19,4) DEFAULT 0, trandttm timestamp, addby varchar(30), adddttm timestamp DEFAULT now(),
    modby varchar(30), moddttm timestamp, PRIMARY KEY (oneoffchargekey)
);
INSERT INTO billing.oneoffcharge (oneoffchargekey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_payment START 1000;
CREATE TABLE billing.payment (
    paymentkey integer, batchkey integer DEFAULT 1, regtranno integer DEFAULT 1, drwrtranno integer DEFAULT 1,
    accountkey integer DEFAULT 1, accountnumber varchar(27), amount numeric(19,4) DEFAULT 0,
    amtconfirmed numeric(19,4) DEFAULT 0, rcvdttm timestamp, rcvby varchar(12) DEFAULT ' ',
    iscashiering varchar(1) DEFAULT 'N', cntctkey integer DEFAULT 1, comments varchar(2000), method varchar(15),
    checkno varchar(20), checkname varchar(60), checkbank varchar(60), checkid varchar(30), checkaccno varchar(30),
    checkroutingno varchar(30), cardtype varchar(20), cardname varchar(60), cardauth varchar(30), cardexp timestamp,
    cardno varchar(20), escrowacctkey integer DEFAULT 1, miscissuedby varchar(60), miscrefno varchar(30),
    misctype varchar(10) DEFAULT ' ', isdonation varchar(1) DEFAULT 'N', donationamt numeric(19,4) DEFAULT 0,
    status varchar(6), reverseddttm timestamp, addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30),
    moddttm timestamp, PRIMARY KEY (paymentkey)
);
INSERT INTO billing.payment (paymentkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS billing.zeq_payalloc START 1000;
CREATE TABLE billing.payalloc (
    payallockey integer, paymentkey integer DEFAULT 1, billkey integer DEFAULT 1, adjustmentkey integer DEFAULT 1,
    oneoffchargekey integer DEFAULT 1, depositchargekey integer DEFAULT 1, depositadjustmentkey integer DEFAULT 1,
    apfeekey integer DEFAULT 1, lineitemkey bigint DEFAULT 1, payorder integer DEFAULT 0,
    allocamt numeric(19,4) DEFAULT 0, payspecificbill integer DEFAULT 0, lineitemindicator integer DEFAULT 0,
    addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (payallockey)
);

-- CDR module (Welririx.CDR, Welririx.CDR.*)
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_ap START 1000;
CREATE TABLE cdr.ap (
    apkey integer, apno varchar(30), cdrprodfamily integer DEFAULT 0, billacctkey integer DEFAULT 1,
    feespaid varchar(1) DEFAULT 'N', feespaiddttm timestamp, addby varchar(30), adddttm timestamp DEFAULT now(),
    modby varchar(30), moddttm timestamp, PRIMARY KEY (apkey)
);
INSERT INTO cdr.ap (apkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr.zeq_apfee START 1000;
CREATE TABLE cdr.apfee (
    apfeekey integer, apkey integer DEFAULT 1, apfeetypekey integer DEFAULT 1, cdrprodfamily integer DEFAULT 0,
    feecode varchar(20), feedesc varchar(100), feeamt numeric(19,4) DEFAULT 0, paidamt numeric(19,4) DEFAULT 0,
    stat varchar(1) DEFAULT 'U', atcost varchar(1) DEFAULT 'N', paymethodflag integer DEFAULT 0, applieddttm timestamp,
    billacctkey integer DEFAULT 1, addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30),
    moddttm timestamp, PRIMARY KEY (apfeekey)
);
INSERT INTO cdr.apfee (apfeekey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr.zeq_feepayment START 1000;
CREATE TABLE cdr.feepayment (
    feepaymentkey integer, apkey integer DEFAULT 1, apfeekey integer DEFAULT 1, paymentdistribution integer DEFAULT 1,
    regtranno integer DEFAULT 1, cntctkey integer DEFAULT 1, paymentstatus varchar(1) DEFAULT 'A',
    paymethod varchar(1) DEFAULT 'C', payamt numeric(19,4) DEFAULT 0, paydttm timestamp, comments varchar(2000),
    checkno varchar(20), checkname varchar(60), checkbank varchar(60), checkid varchar(30), cardtype varchar(20),
    cardname varchar(60), cardauth varchar(30), cardexp timestamp, cardno varchar(20), escrowacctkey integer DEFAULT 1,
    miscissuedby varchar(60), miscrefno varchar(30), misctype varchar(10) DEFAULT ' ', addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (feepaymentkey)
);
INSERT INTO cdr.feepayment (feepaymentkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgappl START 1000;
CREATE TABLE cdr_building.bldgappl (
    apbldgkey integer, apkey integer DEFAULT 1, apno varchar(30), apname varchar(60), apbldgdefnkey integer DEFAULT 1,
    bldgapplstatus varchar(20), addrkey integer DEFAULT 1, prclkey integer DEFAULT 1, propkey integer DEFAULT 1,
    addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (apbldgkey)
);
INSERT INTO cdr_building.bldgappl (apbldgkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgapl START 1000;
CREATE TABLE cdr_building.bldgapl (
    apbldgaplkey integer, apbldgkey integer DEFAULT 1, cntctkey integer DEFAULT 1, capacity varchar(20),
    isprimary varchar(1) DEFAULT 'N', isrespacct varchar(1) DEFAULT 'N', addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (apbldgaplkey)
);
INSERT INTO cdr_building.bldgapl (apbldgaplkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licappl START 1000;
CREATE TABLE cdr_businesslicense.licappl (
    aplickey integer, apkey integer DEFAULT 1, licenseno varchar(30), businessname varchar(60), dbaname varchar(60),
    licensecat varchar(20), aplicdefnkey integer DEFAULT 1, licstatus varchar(20), addrkey integer DEFAULT 1,
    cntctkey integer DEFAULT 1, addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30),
    moddttm timestamp, PRIMARY KEY (aplickey)
);
INSERT INTO cdr_businesslicense.licappl (aplickey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_liccntct START 1000;
CREATE TABLE cdr_businesslicense.liccntct (
    apliccntctkey integer, aplickey integer DEFAULT 1, cntctkey integer DEFAULT 1, capacity varchar(20),
    isprimary varchar(1) DEFAULT 'N', isrespacct varchar(1) DEFAULT 'N', addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (apliccntctkey)
);
INSERT INTO cdr_businesslicense.liccntct (apliccntctkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caseinfo START 1000;
CREATE TABLE cdr_codeenforcement.caseinfo (
    apcasekey integer, apkey integer DEFAULT 1, apno varchar(30), casename varchar(60), apcasedefnkey integer DEFAULT 1,
    caseinfostatus varchar(20), casegrp varchar(20), rescode varchar(20), addrkey integer DEFAULT 1,
    prclkey integer DEFAULT 1, propkey integer DEFAULT 1, addby varchar(30), adddttm timestamp DEFAULT now(),
    modby varchar(30), moddttm timestamp, PRIMARY KEY (apcasekey)
);
INSERT INTO cdr_codeenforcement.caseinfo (apcasekey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caseapl START 1000;
CREATE TABLE cdr_codeenforcement.caseapl (
    apcaseaplkey integer, apcasekey integer DEFAULT 1, cntctkey integer DEFAULT 1, capacity varchar(20),
    isprimary varchar(1) DEFAULT 'N', isrespacct varchar(1) DEFAULT 'N', addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (apcaseaplkey)
);
INSERT INTO cdr_codeenforcement.caseapl (apcaseaplkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planappl START 1000;
CREATE TABLE cdr_planning.planappl (
    applankey integer, apkey integer DEFAULT 1, apno varchar(30), projname varchar(60), applandefnkey integer DEFAULT 1,
    planapplstatus varchar(20), addrkey integer DEFAULT 1, prclkey integer DEFAULT 1, propkey integer DEFAULT 1,
    addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (applankey)
);
INSERT INTO cdr_planning.planappl (applankey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planapl START 1000;
CREATE TABLE cdr_planning.planapl (
    applanaplkey integer, applankey integer DEFAULT 1, cntctkey integer DEFAULT 1, capacity varchar(20),
    isprimary varchar(1) DEFAULT 'N', isrespacct varchar(1) DEFAULT 'N', addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (applanaplkey)
);
INSERT INTO cdr_planning.planapl (applanaplkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projappl START 1000;
CREATE TABLE cdr_project.projappl (
    approjkey integer, apkey integer DEFAULT 1, apno varchar(30), projname varchar(60), phaseno varchar(20),
    subdivcode varchar(20), approjdefnkey integer DEFAULT 1, projapplicationstatus varchar(20),
    addrkey integer DEFAULT 1, prclkey integer DEFAULT 1, propkey integer DEFAULT 1, addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (approjkey)
);
INSERT INTO cdr_project.projappl (approjkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projapl START 1000;
CREATE TABLE cdr_project.projapl (
    approjaplkey integer, approjkey integer DEFAULT 1, cntctkey integer DEFAULT 1, capacity varchar(20),
    isprimary varchar(1) DEFAULT 'N', isrespacct varchar(1) DEFAULT 'N', addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (approjaplkey)
);
INSERT INTO cdr_project.projapl (approjaplkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradelicense START 1000;
CREATE TABLE cdr_tradelicense.tradelicense (
    aptradekey integer, apkey integer DEFAULT 1, licenseno varchar(30), licensecat varchar(20),
    aptradedefnkey integer DEFAULT 1, tradelicstatus varchar(20), cntctkey integer DEFAULT 1, addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (aptradekey)
);
INSERT INTO cdr_tradelicense.tradelicense (aptradekey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradecontact START 1000;
CREATE TABLE cdr_tradelicense.tradecontact (
    aptradecontactkey integer, aptradekey integer DEFAULT 1, cntctkey integer DEFAULT 1, capacity varchar(20),
    isprimary varchar(1) DEFAULT 'N', isrespacct varchar(1) DEFAULT 'N', addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (aptradecontactkey)
);
INSERT INTO cdr_tradelicense.tradecontact (aptradecontactkey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useappl START 1000;
CREATE TABLE cdr_use.useappl (
    apusekey integer, apkey integer DEFAULT 1, apno varchar(30), apname varchar(60), apusedefnkey integer DEFAULT 1,
    useapplstatus varchar(20), addrkey integer DEFAULT 1, prclkey integer DEFAULT 1, propkey integer DEFAULT 1,
    addby varchar(30), adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (apusekey)
);
INSERT INTO cdr_use.useappl (apusekey) VALUES (1);

CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useapl START 1000;
CREATE TABLE cdr_use.useapl (
    apuseaplkey integer, apusekey integer DEFAULT 1, cntctkey integer DEFAULT 1, capacity varchar(20),
    isprimary varchar(1) DEFAULT 'N', isrespacct varchar(1) DEFAULT 'N', addby varchar(30),
    adddttm timestamp DEFAULT now(), modby varchar(30), moddttm timestamp, PRIMARY KEY (apuseaplkey)
);
INSERT INTO cdr_use.useapl (apuseaplkey) VALUES (1);


-- Tables only the hand-written SQL of src/ reads (no component maps them)
CREATE TABLE billing.deptran (
    deptrankey integer, accountkey integer DEFAULT 1, lineitemkey bigint DEFAULT 1, appfeekey integer DEFAULT 1,
    tranamt numeric(19,4) DEFAULT 0, PRIMARY KEY (deptrankey)
);
CREATE TABLE cdr.apgrp (
    apgrpkey integer, apgrpname varchar(60), cdrprodfamily integer DEFAULT 0, PRIMARY KEY (apgrpkey)
);
CREATE TABLE cdr.apgrplink (
    apgrpkey integer, apkey integer, PRIMARY KEY (apgrpkey, apkey)
);
CREATE TABLE cdr.feetypelineitemsetup (
    feetypekey integer, cdrprodfamily integer, lineitemsetupkey integer DEFAULT 1,
    PRIMARY KEY (feetypekey, cdrprodfamily)
);
CREATE TABLE cdr_building.bldgappltype (
    apbldgdefnkey integer, aptype varchar(30), billtypekey integer DEFAULT 1, PRIMARY KEY (apbldgdefnkey)
);
INSERT INTO cdr_building.bldgappltype (apbldgdefnkey) VALUES (1);
CREATE TABLE cdr_businesslicense.lictype (
    aplicdefnkey integer, licensetype varchar(30), billtypekey integer DEFAULT 1, PRIMARY KEY (aplicdefnkey)
);
INSERT INTO cdr_businesslicense.lictype (aplicdefnkey) VALUES (1);
CREATE TABLE cdr_businesslicense.licendrtype (
    aplicendrtypekey integer, endrtype varchar(30), PRIMARY KEY (aplicendrtypekey)
);
CREATE TABLE cdr_businesslicense.licendr (
    aplicendrkey integer, aplickey integer DEFAULT 1, aplicendrtypekey integer DEFAULT 1, PRIMARY KEY (aplicendrkey)
);
CREATE TABLE cdr_codeenforcement.casetype (
    apcasedefnkey integer, casetype varchar(30), billtypekey integer DEFAULT 1, PRIMARY KEY (apcasedefnkey)
);
INSERT INTO cdr_codeenforcement.casetype (apcasedefnkey) VALUES (1);
CREATE TABLE cdr_planning.planappltype (
    applandefnkey integer, aptype varchar(30), billtypekey integer DEFAULT 1, PRIMARY KEY (applandefnkey)
);
INSERT INTO cdr_planning.planappltype (applandefnkey) VALUES (1);
CREATE TABLE cdr_project.projappltype (
    approjdefnkey integer, aptype varchar(30), billtypekey integer DEFAULT 1, PRIMARY KEY (approjdefnkey)
);
INSERT INTO cdr_project.projappltype (approjdefnkey) VALUES (1);
CREATE TABLE cdr_tradelicense.tradelictype (
    aptradedefnkey integer, licensetype varchar(30), billtypekey integer DEFAULT 1, PRIMARY KEY (aptradedefnkey)
);
INSERT INTO cdr_tradelicense.tradelictype (aptradedefnkey) VALUES (1);
CREATE TABLE cdr_use.useappltype (
    apusedefnkey integer, aptype varchar(30), billtypekey integer DEFAULT 1, PRIMARY KEY (apusedefnkey)
);
INSERT INTO cdr_use.useappltype (apusedefnkey) VALUES (1);
CREATE TABLE property.addrprcl (
    addrkey integer, prclkey integer, PRIMARY KEY (addrkey, prclkey)
);
CREATE TABLE property.prclhier (
    parentkey integer, childkey integer, PRIMARY KEY (parentkey, childkey)
);
CREATE TABLE property.prophier (
    parentkey integer, childkey integer, PRIMARY KEY (parentkey, childkey)
);
CREATE TABLE property.propaddress (
    propkey integer, addrkey integer, PRIMARY KEY (propkey, addrkey)
);
CREATE TABLE property.propparcel (
    propkey integer, prclkey integer, PRIMARY KEY (propkey, prclkey)
);

CREATE TABLE resources.miscellaneouspaymenttype (
    addby varchar(30), adddttm timestamp DEFAULT now(), code varchar(10), descript varchar(300), effdate timestamp,
    endorse varchar(1) DEFAULT 'Y', expdate timestamp, modby varchar(30), moddttm timestamp, PRIMARY KEY (code)
);
INSERT INTO resources.miscellaneouspaymenttype (code) VALUES (' ');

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

CREATE TABLE cashiering.cashdrawertype (
    addby varchar(30), adddttm timestamp DEFAULT now(), code varchar(10), descript varchar(300), effdate timestamp,
    expdate timestamp, modby varchar(30), moddttm timestamp, PRIMARY KEY (code)
);
INSERT INTO cashiering.cashdrawertype (code) VALUES (' ');

CREATE TABLE cashiering.chargegroup (
    addby varchar(30), adddttm timestamp DEFAULT now(), code varchar(10), descript varchar(300), effdate timestamp,
    expdate timestamp, modby varchar(30), moddttm timestamp, PRIMARY KEY (code)
);
INSERT INTO cashiering.chargegroup (code) VALUES (' ');

CREATE TABLE cashiering.draweradjustmentreason (
    addby varchar(30), adddttm timestamp DEFAULT now(), code varchar(10), descript varchar(300), effdate timestamp,
    expdate timestamp, modby varchar(30), moddttm timestamp, PRIMARY KEY (code)
);
INSERT INTO cashiering.draweradjustmentreason (code) VALUES (' ');

-- setup seed
-- a charge type is offered once per selection button (SelectionChargeBase: CHARGETYPE and SELECTIONKEY are UNIQUE)
ALTER TABLE cashiering.selectioncharge ADD UNIQUE (chargetype, selectionkey);
-- a register ID, a register group's name and a contact of a charge are UNIQUE too (CashRegisterBase,
-- RegisterGroupSetupBase, ChargeContactLinkBase)
ALTER TABLE cashiering.cashregister ADD UNIQUE (regid);
ALTER TABLE cashiering.registergroupsetup ADD UNIQUE (registergroup);
ALTER TABLE cashiering.chargecontact ADD UNIQUE (charge, contact);
-- the null record of the selection tree is nobody's child, so it is no button of the top level
UPDATE cashiering.selectionsetup SET parentkey = NULL WHERE selectionkey = 1;

-- registers seed
-- the null merchant account that every register tender setup points at until an account is chosen
INSERT INTO cashiering.merchantaccount (merchantaccountkey) VALUES (1) ON CONFLICT DO NOTHING;
-- the access groups the register-group code builds its paths from: Cashiering > Register Groups > Clone,
-- whose rights each new register group copies (Clone > Cash Register with its items "Log In" and
-- "Suspend and Resume"); each group has its own access item, held in its parent group; ADMIN holds them all
DO $$
DECLARE
    parent integer := 0;
    item integer;
    name text;
BEGIN
    FOREACH name IN ARRAY ARRAY['Cashiering', 'Register Groups', 'Clone', 'Cash Register'] LOOP
        item := nextval('core.zeq_accessitems');
        INSERT INTO core.accessitems (accessid, accessname, grpkey) VALUES (item, name, parent);
        INSERT INTO core.useraccess (empid, accessid) VALUES ('ADMIN', item);
        INSERT INTO core.accessgroup (grpkey, grpname, parentkey, accessid, display)
            VALUES (nextval('core.zeq_accessgroup'), name, parent, item, 'Y');
        parent := currval('core.zeq_accessgroup');
    END LOOP;
    FOREACH name IN ARRAY ARRAY['Log In', 'Suspend and Resume'] LOOP
        item := nextval('core.zeq_accessitems');
        INSERT INTO core.accessitems (accessid, accessname, grpkey) VALUES (item, name, parent);
        INSERT INTO core.useraccess (empid, accessid) VALUES ('ADMIN', item);
    END LOOP;
END $$;

-- drawers seed
-- the drawer action rights (AccessItemIds), held in the Cashiering group and granted to ADMIN
INSERT INTO core.accessitems (accessid, accessname, grpkey)
    SELECT v.id, v.name, g.grpkey
    FROM (VALUES (101, 'Count Cash Drawer In'), (102, 'Count Cash Drawer Out'), (103, 'Count Cash Drawer Out Supervisor'),
                 (104, 'Log In Cash Drawer'), (105, 'Log Out Cash Drawer Supervisor')) AS v (id, name),
         core.accessgroup g
    WHERE g.grpname = 'Cashiering' AND coalesce(g.parentkey, 0) = 0;
INSERT INTO core.useraccess (empid, accessid) SELECT 'ADMIN', accessid FROM core.accessitems WHERE accessid BETWEEN 101 AND 105;

-- charges seed
-- The charge search rights (Charge.SearchInternalCharges: 36168 utility billing, 36171-36177 the seven
-- CDR families) and the CDR fee-payment paths it asks with HaveAccRight, for application type GENERAL
-- and status OPEN of every family; all granted to ADMIN. cdr_grant_path makes each group of a path (with
-- its own access item) and the last name an item of the group before it.
INSERT INTO core.accessgroup (grpkey, grpname, parentkey, accessid, display) VALUES (36160, 'Cashiering Charge Search', 0, 36160, 'Y')
    ON CONFLICT DO NOTHING;
INSERT INTO core.accessitems (accessid, accessname, grpkey) VALUES
    (36160, 'Cashiering Charge Search', 0),
    (36168, 'Search Utility Billing Charges', 36160), (36169, 'Search Cashier Charges', 36160),
    (36170, 'Search All Licenses', 36160), (36171, 'Search Building Fees', 36160),
    (36172, 'Search Business License Fees', 36160), (36173, 'Search Case Fees', 36160),
    (36174, 'Search Planning Fees', 36160), (36175, 'Search Project Fees', 36160),
    (36176, 'Search Trade License Fees', 36160), (36177, 'Search Use Fees', 36160)
    ON CONFLICT DO NOTHING;
INSERT INTO core.useraccess (empid, accessid) SELECT 'ADMIN', accessid FROM core.accessitems WHERE accessid BETWEEN 36160 AND 36177
    ON CONFLICT DO NOTHING;
CREATE FUNCTION pg_temp.cdr_grant_path(path text) RETURNS void AS $$
DECLARE
    names text[] := string_to_array(path, '/');
    parent integer := 0;
    grp integer;
    item integer;
BEGIN
    FOR i IN 1 .. array_length(names, 1) - 1 LOOP
        SELECT grpkey INTO grp FROM core.accessgroup WHERE coalesce(parentkey, 0) = parent AND grpname = names[i];
        IF grp IS NULL THEN
            item := nextval('core.zeq_accessitems');
            INSERT INTO core.accessitems (accessid, accessname, grpkey) VALUES (item, names[i], parent);
            grp := nextval('core.zeq_accessgroup');
            INSERT INTO core.accessgroup (grpkey, grpname, parentkey, accessid, display) VALUES (grp, names[i], parent, item, 'Y');
        END IF;
        parent := grp;
        grp := NULL;
    END LOOP;
    item := nextval('core.zeq_accessitems');
    INSERT INTO core.accessitems (accessid, accessname, grpkey) VALUES (item, names[array_length(names, 1)], parent);
    INSERT INTO core.useraccess (empid, accessid) VALUES ('ADMIN', item);
END $$ LANGUAGE plpgsql;
SELECT pg_temp.cdr_grant_path(p) FROM unnest(ARRAY[
    'CDR/Building/Application Types/GENERAL/Application/View Application/View Fees/Pay Fees',
    'CDR/Building/Status Codes/Application/View Application/View Fees/Pay Fees/Status/OPEN',
    'CDR/Business License/Application Types/GENERAL/License/View License/View Fees/Pay Fees',
    'CDR/Business License/Status Codes/License/View License/View Fees/Pay Fees/Status/OPEN',
    'CDR/Code Enforcement/Case Types/GENERAL/Case/View Case/View Fees/Pay Fee',
    'CDR/Code Enforcement/Status Codes/Case/View Case/View Fees/Pay Fee/Status/OPEN',
    'CDR/Planning/Application Types/GENERAL/Application/View Application/View Fees/Pay Fees',
    'CDR/Planning/Status Codes/Application/View Application/View Fees/Pay Fees/Status/OPEN',
    'CDR/Project/Application Types/GENERAL/Application/View Application/View Fees/Pay Fees',
    'CDR/Project/Status Codes/Application/View Application/View Fees/Pay Fees/Status/OPEN',
    'CDR/Trade License/License Types/GENERAL/License/View License/View Fees/Pay Fee',
    'CDR/Trade License/Status Codes/License/View License/View Fees/Pay Fee/Status/OPEN',
    'CDR/Use/Application Types/GENERAL/Application/View Application/View Fees/Pay Fees',
    'CDR/Use/Status Codes/Application/View Application/View Fees/Pay Fees/Status/OPEN'
]) AS p;
-- the charge setups of the back-office charge types the code names (CDR fees by family, escrow top-ups)
INSERT INTO cashiering.chargegroup (code, descript) VALUES ('BACKOFFICE', 'Back-office charges') ON CONFLICT DO NOTHING;
INSERT INTO cashiering.chargesetup (chargetype, chgdesc, chargegroup, tenderallowed, chgamt) VALUES
    ('CDR.Building', 'Building fee', 'BACKOFFICE', 63, 0), ('CDR.License', 'Business license fee', 'BACKOFFICE', 63, 0),
    ('CDR.Case', 'Code enforcement fee', 'BACKOFFICE', 63, 0), ('CDR.Planning', 'Planning fee', 'BACKOFFICE', 63, 0),
    ('CDR.Project', 'Project fee', 'BACKOFFICE', 63, 0), ('CDR.Trade', 'Trade license fee', 'BACKOFFICE', 63, 0),
    ('CDR.Use', 'Use fee', 'BACKOFFICE', 63, 0), ('EscrowAccount', 'Escrow deposit', 'BACKOFFICE', 15, 0)
    ON CONFLICT DO NOTHING;
-- the shared tax rate of the cashiering setup record, for taxable charge setups without a rate of their own
UPDATE cashiering.cashieringsetup SET taxrate = 0.06 WHERE cashsukey = 1000 AND taxrate IS NULL;
-- the site joins of the charge search's given SQL (BuildQueryCriteria) read CDRAPPL.PRCLKEY and CDRAPPL.PROPKEY of
-- every CDR family's application table, business and trade licences included
ALTER TABLE cdr_businesslicense.licappl ADD COLUMN prclkey integer DEFAULT 1, ADD COLUMN propkey integer DEFAULT 1;
ALTER TABLE cdr_tradelicense.tradelicense ADD COLUMN prclkey integer DEFAULT 1, ADD COLUMN propkey integer DEFAULT 1;
